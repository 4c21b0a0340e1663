/*
 * Defines two Google.Protobuf message classes, each holding identifier strings, int32 values, a
 * random seed and nested messages, plus an invocation identifier and a message index. Each class
 * writes itself with WriteTo, after CalculateSize has predicted the same byte count. Each rebuilds
 * from bytes through its static Parser, which creates an empty instance and passes the stream to
 * MergeFrom(CodedInputStream). A field at its default (zero, false, empty string, or a null nested
 * message) counts as absent: it is never written, hashed or merged. Nested values are held by
 * reference and deep-copied only by Clone and the copy constructor.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  #region Messages
  /// <summary>
  /// Carries seven fields numbered 1 to 7: two nested NestedClass messages and five int32 or string
  /// scalars. It implements IMessage so the library can write, size, parse, merge, compare and
  /// clone it.
  /// </summary>
  public sealed class MechMeleeInvocationDataContract : pb::IMessage<MechMeleeInvocationDataContract> {
    /// <summary>Field number for the "weaponList1" field.</summary>
    public const int WeaponList1FieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent, so WriteTo, CalculateSize and GetHashCode skip it. Both
    /// MergeFrom overloads create an empty instance here before merging into it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass weaponList1_;
    /// <summary>Field number for the "messageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 2;
    private int messageIndex1_;
    /// <summary>Field number for the "mechGUID1" field.</summary>
    public const int MechGUID1FieldNumber = 3;
    /// <summary>
    /// Strings start as "" rather than null, and every setter rejects null, so the Length checks
    /// elsewhere never meet a null reference. An empty string is the "not set" value and is never
    /// put on the wire.
    /// </summary>
    private string mechGUID1_ = "";
    /// <summary>Field number for the "targetGUID1" field.</summary>
    public const int TargetGUID1FieldNumber = 4;
    private string targetGUID1_ = "";
    /// <summary>Field number for the "randomSeed1" field.</summary>
    public const int RandomSeed1FieldNumber = 5;
    /// <summary>
    /// A seed of 0 cannot be told apart from an unset seed: it is neither written, hashed nor
    /// merged.
    /// </summary>
    private int randomSeed1_;
    /// <summary>Field number for the "desiredMeleePosition1" field.</summary>
    public const int DesiredMeleePosition1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass desiredMeleePosition1_;
    /// <summary>Field number for the "invocationID1" field.</summary>
    public const int InvocationID1FieldNumber = 7;
    private string invocationID1_ = "";
    /// <summary>
    /// Leaves every field at its default, which is also the state the parser factory starts from
    /// before reading.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechMeleeInvocationDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechMeleeInvocationDataContract(MechMeleeInvocationDataContract other) : this() {
      // Nested messages are cloned, so the copy owns its own instances and later merges into one
      // side do not appear in the other. Strings are copied by reference, which is enough because
      // strings are immutable.
      WeaponList1 = other.weaponList1_ != null ? other.WeaponList1.Clone() : null;
      messageIndex1_ = other.messageIndex1_;
      mechGUID1_ = other.mechGUID1_;
      targetGUID1_ = other.targetGUID1_;
      randomSeed1_ = other.randomSeed1_;
      DesiredMeleePosition1 = other.desiredMeleePosition1_ != null ? other.DesiredMeleePosition1.Clone() : null;
      invocationID1_ = other.invocationID1_;
    }
    /// <summary>
    /// The shared parser builds each result by creating an empty instance and calling
    /// MergeFrom(CodedInputStream) on it, so parsing follows the same tag rules as merging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MechMeleeInvocationDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 196 selects this message's schema from the reflection descriptor's list of message
      // types and must stay in step with that list. ToString and other reflection-based code read
      // field names and types from whatever descriptor is returned here.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[196]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechMeleeInvocationDataContract Clone() {
      // Deep copy through the copy constructor: both nested messages are cloned and the scalars
      // are copied.
      return new MechMeleeInvocationDataContract(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass WeaponList1 {
      get { return weaponList1_; }
      // The setter stores the given reference without copying, so the caller and this message
      // share the instance. A later MergeFrom writes into that shared object in place.
      set {
        weaponList1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MechGUID1 {
      get { return mechGUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the rule that an unset
        // string is "" and never null.
        mechGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetGUID1 {
      get { return targetGUID1_; }
      set {
        targetGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomSeed1 {
      get { return randomSeed1_; }
      set {
        randomSeed1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DesiredMeleePosition1 {
      get { return desiredMeleePosition1_; }
      set {
        desiredMeleePosition1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InvocationID1 {
      get { return invocationID1_; }
      set {
        invocationID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // `as` turns null, or an object of any other type, into null, which the typed overload
      // reports as unequal.
      return Equals(other as MechMeleeInvocationDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MechMeleeInvocationDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null versus a set message as unequal. Two set
      // messages fall back to NestedClass's own Equals.
      if (!object.Equals(WeaponList1, other.WeaponList1)) return false;
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (MechGUID1 != other.MechGUID1) return false;
      if (TargetGUID1 != other.TargetGUID1) return false;
      if (RandomSeed1 != other.RandomSeed1) return false;
      if (!object.Equals(DesiredMeleePosition1, other.DesiredMeleePosition1)) return false;
      if (InvocationID1 != other.InvocationID1) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, the same
      // fields WriteTo emits. Example: with only MessageIndex1 = 5 set, the result is 1 ^ 5 = 4,
      // because an int hashes to its own value.
      int hash = 1;
      if (weaponList1_ != null) hash ^= WeaponList1.GetHashCode();
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (MechGUID1.Length != 0) hash ^= MechGUID1.GetHashCode();
      if (TargetGUID1.Length != 0) hash ^= TargetGUID1.GetHashCode();
      if (RandomSeed1 != 0) hash ^= RandomSeed1.GetHashCode();
      if (desiredMeleePosition1_ != null) hash ^= DesiredMeleePosition1.GetHashCode();
      if (InvocationID1.Length != 0) hash ^= InvocationID1.GetHashCode();
      return hash;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces diagnostic JSON through the descriptor, for logs and debugging; it is not the
      // wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number times 8 plus the wire type. 10 is field 1 as a
      // length-delimited message (1*8+2), 16 is field 2 as a varint (2*8+0), and 26 and 34 are
      // string fields 3 and 4. Fields go out in ascending number order.
      if (weaponList1_ != null) {
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's length as a varint prefix, then its bytes. That
        // prefix comes from the nested message's own CalculateSize.
        output.WriteMessage(WeaponList1);
      }
      if (MessageIndex1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MessageIndex1);
      }
      if (MechGUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(MechGUID1);
      }
      if (TargetGUID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(TargetGUID1);
      }
      if (RandomSeed1 != 0) {
        // 40 is field 5 as a varint (5*8+0); 50 and 58 below are fields 6 and 7, both
        // length-delimited.
        output.WriteRawTag(40);
        output.WriteInt32(RandomSeed1);
      }
      if (desiredMeleePosition1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(DesiredMeleePosition1);
      }
      if (InvocationID1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(InvocationID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo branch for branch. Each present field costs one tag byte, since every
      // field number here is below 16, plus its payload. Example: MessageIndex1 = 300 needs a
      // two-byte varint and adds 1 + 2 = 3, while a negative int32 is sign-extended to ten bytes
      // and adds 11. If this disagrees with WriteTo, the length prefix an enclosing message writes
      // for it will be wrong.
      int size = 0;
      if (weaponList1_ != null) {
        // ComputeMessageSize already counts the nested message's length prefix, so only the tag
        // byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WeaponList1);
      }
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (MechGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MechGUID1);
      }
      if (TargetGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetGUID1);
      }
      if (RandomSeed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed1);
      }
      if (desiredMeleePosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DesiredMeleePosition1);
      }
      if (InvocationID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InvocationID1);
      }
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MechMeleeInvocationDataContract other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // A nested message merges field by field into the existing instance rather than replacing
      // it. If this side has none yet, an empty one is created first.
      if (other.weaponList1_ != null) {
        if (weaponList1_ == null) {
          weaponList1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        WeaponList1.MergeFrom(other.WeaponList1);
      }
      // Scalars and strings are copied only when the source holds a non-default value, so a merge
      // can never reset a field back to 0 or "".
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.MechGUID1.Length != 0) {
        MechGUID1 = other.MechGUID1;
      }
      if (other.TargetGUID1.Length != 0) {
        TargetGUID1 = other.TargetGUID1;
      }
      if (other.RandomSeed1 != 0) {
        RandomSeed1 = other.RandomSeed1;
      }
      if (other.desiredMeleePosition1_ != null) {
        if (desiredMeleePosition1_ == null) {
          desiredMeleePosition1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DesiredMeleePosition1.MergeFrom(other.DesiredMeleePosition1);
      }
      if (other.InvocationID1.Length != 0) {
        InvocationID1 = other.InvocationID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the enclosing
      // nested message's length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed, including a known field number arriving with a different wire
          // type, is skipped and not kept. Re-serializing this message therefore drops it.
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (weaponList1_ == null) {
              weaponList1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // If field 1 appears more than once, later occurrences merge into the instance created
            // for the first.
            input.ReadMessage(weaponList1_);
            break;
          }
          case 16: {
            // A scalar that appears more than once simply overwrites, so the last value on the
            // wire wins.
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes UTF-8, and assigning through the property applies the non-null
            // check.
            MechGUID1 = input.ReadString();
            break;
          }
          case 34: {
            TargetGUID1 = input.ReadString();
            break;
          }
          case 40: {
            RandomSeed1 = input.ReadInt32();
            break;
          }
          case 50: {
            if (desiredMeleePosition1_ == null) {
              desiredMeleePosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(desiredMeleePosition1_);
            break;
          }
          case 58: {
            InvocationID1 = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory the parser calls to get each fresh, all-default instance.
    /// </summary>
    private static readonly pb::MessageParser<MechMeleeInvocationDataContract> _parser = new pb::MessageParser<MechMeleeInvocationDataContract>(() => new MechMeleeInvocationDataContract());
  }

/// <summary>
/// Carries ten fields numbered 1 to 10: int32, string and bool scalars plus three nested messages
/// of types FlattenedArray, EnumMember and NestedClass. Defaults, merging, hashing and equality
/// follow the same rules as the class above.
/// </summary>
public sealed class MechMovementInvocationDataContract : pb::IMessage<MechMovementInvocationDataContract> {
    /// <summary>Field number for the "messageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    /// <summary>Field number for the "mechGUID1" field.</summary>
    public const int MechGUID1FieldNumber = 2;
    private string mechGUID1_ = "";
    /// <summary>Field number for the "abilityConsumesFiring1" field.</summary>
    public const int AbilityConsumesFiring1FieldNumber = 3;
    /// <summary>
    /// false is the default, so setting false cannot be told apart from never setting it; false is
    /// not written or merged.
    /// </summary>
    private bool abilityConsumesFiring1_;
    /// <summary>Field number for the "waypoints1" field.</summary>
    public const int Waypoints1FieldNumber = 4;
    /// <summary>
    /// Null means waypoints are absent. When set, the instance is written with wire type 2 under
    /// tag 34.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray waypoints1_;
    /// <summary>Field number for the "moveType1" field.</summary>
    public const int MoveType1FieldNumber = 5;
    /// <summary>
    /// Held as a nested message rather than an int: it is written with WriteMessage and read with
    /// ReadMessage, so it uses wire type 2, not a varint.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember moveType1_;
    /// <summary>Field number for the "finalOrientation1" field.</summary>
    public const int FinalOrientation1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass finalOrientation1_;
    /// <summary>Field number for the "meleeTargetGUID1" field.</summary>
    public const int MeleeTargetGUID1FieldNumber = 7;
    private string meleeTargetGUID1_ = "";
    /// <summary>Field number for the "randomSeed1" field.</summary>
    public const int RandomSeed1FieldNumber = 8;
    private int randomSeed1_;
    /// <summary>Field number for the "actorGUID1" field.</summary>
    public const int ActorGUID1FieldNumber = 9;
    private string actorGUID1_ = "";
    /// <summary>Field number for the "invocationID1" field.</summary>
    public const int InvocationID1FieldNumber = 10;
    private string invocationID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechMovementInvocationDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechMovementInvocationDataContract(MechMovementInvocationDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      mechGUID1_ = other.mechGUID1_;
      abilityConsumesFiring1_ = other.abilityConsumesFiring1_;
      // All three nested messages are cloned, so the copy shares no mutable state with the source.
      // The scalars and strings around them are copied directly.
      Waypoints1 = other.waypoints1_ != null ? other.Waypoints1.Clone() : null;
      MoveType1 = other.moveType1_ != null ? other.MoveType1.Clone() : null;
      FinalOrientation1 = other.finalOrientation1_ != null ? other.FinalOrientation1.Clone() : null;
      meleeTargetGUID1_ = other.meleeTargetGUID1_;
      randomSeed1_ = other.randomSeed1_;
      actorGUID1_ = other.actorGUID1_;
      invocationID1_ = other.invocationID1_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MechMovementInvocationDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 197 selects this message's schema in the same descriptor list used by the class
      // above.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[197]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechMovementInvocationDataContract Clone() {
      // Deep copy through the copy constructor.
      return new MechMovementInvocationDataContract(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }
    /// <summary>
    /// Marked Obsolete, so callers get a build-time warning. The class itself still compares,
    /// hashes, writes, sizes, merges and parses field 2 through this property.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MechGUID1 {
      get { return mechGUID1_; }
      set {
        mechGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AbilityConsumesFiring1 {
      get { return abilityConsumesFiring1_; }
      set {
        abilityConsumesFiring1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Waypoints1 {
      get { return waypoints1_; }
      // Stores the caller's reference directly. Merges into this message then change the caller's
      // FlattenedArray too.
      set {
        waypoints1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember MoveType1 {
      get { return moveType1_; }
      set {
        moveType1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass FinalOrientation1 {
      get { return finalOrientation1_; }
      set {
        finalOrientation1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MeleeTargetGUID1 {
      get { return meleeTargetGUID1_; }
      set {
        meleeTargetGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomSeed1 {
      get { return randomSeed1_; }
      set {
        randomSeed1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActorGUID1 {
      get { return actorGUID1_; }
      set {
        actorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InvocationID1 {
      get { return invocationID1_; }
      set {
        invocationID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MechMovementInvocationDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MechMovementInvocationDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (MechGUID1 != other.MechGUID1) return false;
      if (AbilityConsumesFiring1 != other.AbilityConsumesFiring1) return false;
      // Nested messages compare through object.Equals: null equals null, and set values defer to
      // their own Equals.
      if (!object.Equals(Waypoints1, other.Waypoints1)) return false;
      if (!object.Equals(MoveType1, other.MoveType1)) return false;
      if (!object.Equals(FinalOrientation1, other.FinalOrientation1)) return false;
      if (MeleeTargetGUID1 != other.MeleeTargetGUID1) return false;
      if (RandomSeed1 != other.RandomSeed1) return false;
      if (ActorGUID1 != other.ActorGUID1) return false;
      if (InvocationID1 != other.InvocationID1) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (MechGUID1.Length != 0) hash ^= MechGUID1.GetHashCode();
      // Only true contributes to the hash, matching WriteTo, which writes the bool only when true.
      if (AbilityConsumesFiring1 != false) hash ^= AbilityConsumesFiring1.GetHashCode();
      if (waypoints1_ != null) hash ^= Waypoints1.GetHashCode();
      if (moveType1_ != null) hash ^= MoveType1.GetHashCode();
      if (finalOrientation1_ != null) hash ^= FinalOrientation1.GetHashCode();
      if (MeleeTargetGUID1.Length != 0) hash ^= MeleeTargetGUID1.GetHashCode();
      if (RandomSeed1 != 0) hash ^= RandomSeed1.GetHashCode();
      if (ActorGUID1.Length != 0) hash ^= ActorGUID1.GetHashCode();
      if (InvocationID1.Length != 0) hash ^= InvocationID1.GetHashCode();
      return hash;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags follow field number times 8 plus wire type: 8, 18 and 24 are fields 1 to 3 (varint,
      // string, bool), and 34, 42 and 50 are the nested fields 4 to 6. 58 is string field 7, 64 is
      // varint field 8, and 74 and 82 are string fields 9 and 10 (10*8+2 = 82).
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (MechGUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MechGUID1);
      }
      if (AbilityConsumesFiring1 != false) {
        output.WriteRawTag(24);
        output.WriteBool(AbilityConsumesFiring1);
      }
      if (waypoints1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Waypoints1);
      }
      if (moveType1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MoveType1);
      }
      if (finalOrientation1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(FinalOrientation1);
      }
      if (MeleeTargetGUID1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(MeleeTargetGUID1);
      }
      if (RandomSeed1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(RandomSeed1);
      }
      if (ActorGUID1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ActorGUID1);
      }
      if (InvocationID1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(InvocationID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo exactly; every tag here is below 128 and so fits in one byte.
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (MechGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MechGUID1);
      }
      if (AbilityConsumesFiring1 != false) {
        // A true bool is always a one-byte varint, so no size call is needed: one tag byte plus
        // one value byte.
        size += 1 + 1;
      }
      if (waypoints1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Waypoints1);
      }
      if (moveType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MoveType1);
      }
      if (finalOrientation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FinalOrientation1);
      }
      if (MeleeTargetGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MeleeTargetGUID1);
      }
      if (RandomSeed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed1);
      }
      if (ActorGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActorGUID1);
      }
      if (InvocationID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InvocationID1);
      }
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MechMovementInvocationDataContract other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge cannot clear MessageIndex1, the
      // strings, or the bool back to false.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.MechGUID1.Length != 0) {
        MechGUID1 = other.MechGUID1;
      }
      if (other.AbilityConsumesFiring1 != false) {
        AbilityConsumesFiring1 = other.AbilityConsumesFiring1;
      }
      // Each of the three nested fields merges recursively into an existing or newly created empty
      // instance.
      if (other.waypoints1_ != null) {
        if (waypoints1_ == null) {
          waypoints1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Waypoints1.MergeFrom(other.Waypoints1);
      }
      if (other.moveType1_ != null) {
        if (moveType1_ == null) {
          moveType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        MoveType1.MergeFrom(other.MoveType1);
      }
      if (other.finalOrientation1_ != null) {
        if (finalOrientation1_ == null) {
          finalOrientation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        FinalOrientation1.MergeFrom(other.FinalOrientation1);
      }
      if (other.MeleeTargetGUID1.Length != 0) {
        MeleeTargetGUID1 = other.MeleeTargetGUID1;
      }
      if (other.RandomSeed1 != 0) {
        RandomSeed1 = other.RandomSeed1;
      }
      if (other.ActorGUID1.Length != 0) {
        ActorGUID1 = other.ActorGUID1;
      }
      if (other.InvocationID1.Length != 0) {
        InvocationID1 = other.InvocationID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input or of the current length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, or known numbers with an unexpected wire type, are skipped and lost on
          // re-serialization.
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            MechGUID1 = input.ReadString();
            break;
          }
          case 24: {
            // ReadBool yields true for any non-zero varint.
            AbilityConsumesFiring1 = input.ReadBool();
            break;
          }
          case 34: {
            if (waypoints1_ == null) {
              waypoints1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // Repeated occurrences of field 4 merge into the same FlattenedArray instead of
            // replacing it.
            input.ReadMessage(waypoints1_);
            break;
          }
          case 42: {
            if (moveType1_ == null) {
              moveType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(moveType1_);
            break;
          }
          case 50: {
            if (finalOrientation1_ == null) {
              finalOrientation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(finalOrientation1_);
            break;
          }
          case 58: {
            MeleeTargetGUID1 = input.ReadString();
            break;
          }
          case 64: {
            // Last occurrence on the wire wins.
            RandomSeed1 = input.ReadInt32();
            break;
          }
          case 74: {
            ActorGUID1 = input.ReadString();
            break;
          }
          case 82: {
            InvocationID1 = input.ReadString();
            break;
          }
        }
      }
    }
/// <summary>
/// Factory that gives the parser an empty instance for each message it reads.
/// </summary>
private static readonly pb::MessageParser<MechMovementInvocationDataContract> _parser = new pb::MessageParser<MechMovementInvocationDataContract>(() => new MechMovementInvocationDataContract());
  }
  #endregion
}
