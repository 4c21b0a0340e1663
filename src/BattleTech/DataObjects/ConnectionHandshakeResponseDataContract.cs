/*
 * Reads and writes five protobuf messages for the BattleTech.DataObjects namespace: a handshake
 * reply, an empty message, an AI order that holds a nested tag set and three floats, a desync
 * notice that carries one index, and a result that wraps one nested list message. Each class works
 * the same way. A static Parser builds an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo emits fields in ascending field-number order, and
 * CalculateSize must agree byte for byte with WriteTo. A field that holds its default (false, 0,
 * 0F, empty string or null) is never written, hashed or merged, so on the wire a default value and
 * an absent field look the same.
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
  /// Handshake reply with five scalar fields. None of them has a presence flag, so a receiver
  /// cannot tell an explicit false, 0 or empty string from a field that was never set.
  /// </summary>
  public sealed class ConnectionHandshakeResponseDataContract : pb::IMessage<ConnectionHandshakeResponseDataContract> {
    /// <summary>
    /// Shared by every parse of this type. The factory hands each parse a fresh empty instance, and
    /// MergeFrom(CodedInputStream) then fills it.
    /// </summary>
    private static readonly pb::MessageParser<ConnectionHandshakeResponseDataContract> _parser = new pb::MessageParser<ConnectionHandshakeResponseDataContract>(() => new ConnectionHandshakeResponseDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnectionHandshakeResponseDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnectionHandshakeResponseDataContract(ConnectionHandshakeResponseDataContract other) : this() {
      // The fields are copied one by one. Sharing the two strings is harmless because .NET strings
      // are immutable and the setters only replace references, so later changes to the copy never
      // show through in the source.
      isAccepted1_ = other.isAccepted1_;
      playerSlot1_ = other.playerSlot1_;
      isHost1_ = other.isHost1_;
      clientToken1_ = other.clientToken1_;
      error1_ = other.error1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConnectionHandshakeResponseDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by fixed position 344 in the message list of the shared
      // DataObjectsReflection descriptor. The four types below use 345 to 348, so each position
      // has to stay in step with that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[344]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnectionHandshakeResponseDataContract Clone() {
      // Built through the copy constructor, so the clone starts with equal values. Setting a
      // property on the clone does not change this instance.
      return new ConnectionHandshakeResponseDataContract(this);
    }

    /// <summary>Field number for the "IsAccepted1" field.</summary>
    public const int IsAccepted1FieldNumber = 1;
    private bool isAccepted1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAccepted1 {
      get { return isAccepted1_; }
      set {
        isAccepted1_ = value;
      }
    }

    /// <summary>Field number for the "PlayerSlot1" field.</summary>
    public const int PlayerSlot1FieldNumber = 2;
    private int playerSlot1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerSlot1 {
      get { return playerSlot1_; }
      set {
        playerSlot1_ = value;
      }
    }

    /// <summary>Field number for the "IsHost1" field.</summary>
    public const int IsHost1FieldNumber = 3;
    private bool isHost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsHost1 {
      get { return isHost1_; }
      set {
        isHost1_ = value;
      }
    }

    /// <summary>Field number for the "ClientToken1" field.</summary>
    public const int ClientToken1FieldNumber = 4;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never meet null. The setter keeps that rule by throwing
    /// ArgumentNullException on a null value.
    /// </summary>
    private string clientToken1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Error1" field.</summary>
    public const int Error1FieldNumber = 5;
    /// <summary>
    /// Follows the same empty-not-null rule as ClientToken1. An empty Error1 is left out of the
    /// output, so the reader gets an empty string whether or not the sender assigned one.
    /// </summary>
    private string error1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Error1 {
      get { return error1_; }
      set {
        error1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, and the typed overload then
      // reports it as unequal.
      return Equals(other as ConnectionHandshakeResponseDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConnectionHandshakeResponseDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all five fields by value. The string != here compares contents ordinally, not
      // references, so two separately parsed equal tokens match.
      if (IsAccepted1 != other.IsAccepted1) return false;
      if (PlayerSlot1 != other.PlayerSlot1) return false;
      if (IsHost1 != other.IsHost1) return false;
      if (ClientToken1 != other.ClientToken1) return false;
      if (Error1 != other.Error1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hash of each non-default field into a starting value of 1. Example: IsAccepted1
      // true gives 1^1 = 0, and IsHost1 also true gives 0^1 = 1, because a true bool hashes to 1.
      // Equal instances always produce equal hashes, since fields that are skipped hold equal
      // defaults.
      int hash = 1;
      if (IsAccepted1 != false) hash ^= IsAccepted1.GetHashCode();
      if (PlayerSlot1 != 0) hash ^= PlayerSlot1.GetHashCode();
      if (IsHost1 != false) hash ^= IsHost1.GetHashCode();
      if (ClientToken1.Length != 0) hash ^= ClientToken1.GetHashCode();
      if (Error1.Length != 0) hash ^= Error1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is the field number times 8 plus the wire type. 8, 16 and 24 are fields 1 to
      // 3 as varints. 34 (4*8+2) and 42 (5*8+2) are fields 4 and 5 as length-delimited strings. A
      // reader must use the same numbering to accept these bytes.
      if (IsAccepted1 != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsAccepted1);
      }
      if (PlayerSlot1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PlayerSlot1);
      }
      if (IsHost1 != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsHost1);
      }
      if (ClientToken1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ClientToken1);
      }
      if (Error1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Error1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsAccepted1 != false) {
        // One tag byte plus one value byte. A bool is encoded as the varint 1, and this branch
        // runs only when the value is true.
        size += 1 + 1;
      }
      if (PlayerSlot1 != 0) {
        // One tag byte plus the varint length of the slot. Values 0 to 127 take one byte and 300
        // takes two. A negative slot takes ten, because int32 values are sign-extended to 64 bits
        // on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerSlot1);
      }
      if (IsHost1 != false) {
        size += 1 + 1;
      }
      if (ClientToken1.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its own length prefix. For example,
        // a token "abc" adds 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientToken1);
      }
      if (Error1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConnectionHandshakeResponseDataContract other) {
      // A null source does nothing. Only non-default source values overwrite, so a merge can never
      // clear a field: merging a source with IsAccepted1 false into a target with true leaves
      // true.
      if (other == null) {
        return;
      }
      if (other.IsAccepted1 != false) {
        IsAccepted1 = other.IsAccepted1;
      }
      if (other.PlayerSlot1 != 0) {
        PlayerSlot1 = other.PlayerSlot1;
      }
      if (other.IsHost1 != false) {
        IsHost1 = other.IsHost1;
      }
      if (other.ClientToken1.Length != 0) {
        ClientToken1 = other.ClientToken1;
      }
      if (other.Error1.Length != 0) {
        Error1 = other.Error1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If the same field number
      // appears more than once, the last scalar value wins. Any tag not listed below is skipped
      // with SkipLastField, including a known field number sent with another wire type.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsAccepted1 = input.ReadBool();
            break;
          }
          case 16: {
            PlayerSlot1 = input.ReadInt32();
            break;
          }
          case 24: {
            IsHost1 = input.ReadBool();
            break;
          }
          case 34: {
            // The value goes through the ClientToken1 setter, so it passes the same null check as
            // any other assignment.
            ClientToken1 = input.ReadString();
            break;
          }
          case 42: {
            Error1 = input.ReadString();
            break;
          }
        }
      }
    }

  }
  /// <summary>
  /// Message with no fields. It writes nothing and sizes to 0. Its hash is always 1, and it equals
  /// every other non-null instance.
  /// </summary>
  public sealed class TestEmptyDataContract : pb::IMessage<TestEmptyDataContract> {
    private static readonly pb::MessageParser<TestEmptyDataContract> _parser = new pb::MessageParser<TestEmptyDataContract>(() => new TestEmptyDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestEmptyDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestEmptyDataContract(TestEmptyDataContract other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TestEmptyDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor at fixed position 345 in the shared descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[345]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestEmptyDataContract Clone() {
      return new TestEmptyDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TestEmptyDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TestEmptyDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal, which matches the
      // constant hash of 1.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Always 0, matching a WriteTo that emits no bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TestEmptyDataContract other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Every tag is skipped, so any well-formed input parses to an empty instance, and the
          // input is still consumed to its end.
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }
  /// <summary>
  /// AI order message made of an optional nested tag set (field 1) and three float weights (fields
  /// 2 to 4).
  /// </summary>
  public sealed class ProximityByTagAIOrderDataContract : pb::IMessage<ProximityByTagAIOrderDataContract> {
    private static readonly pb::MessageParser<ProximityByTagAIOrderDataContract> _parser = new pb::MessageParser<ProximityByTagAIOrderDataContract>(() => new ProximityByTagAIOrderDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProximityByTagAIOrderDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProximityByTagAIOrderDataContract(ProximityByTagAIOrderDataContract other) : this() {
      // Gives the copy its own instance from NestedClass.Clone instead of the source's reference.
      // A null tag set stays null.
      TargetTagSet1 = other.targetTagSet1_ != null ? other.TargetTagSet1.Clone() : null;
      distance1_ = other.distance1_;
      influenceWeight1_ = other.influenceWeight1_;
      sprintInfluenceWeight1_ = other.sprintInfluenceWeight1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProximityByTagAIOrderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor at fixed position 346 in the shared descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[346]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProximityByTagAIOrderDataContract Clone() {
      return new ProximityByTagAIOrderDataContract(this);
    }

    /// <summary>Field number for the "TargetTagSet1" field.</summary>
    public const int TargetTagSet1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, and WriteTo, CalculateSize and GetHashCode all skip it.
    /// Unlike the string setters, this setter accepts null.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass targetTagSet1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass TargetTagSet1 {
      get { return targetTagSet1_; }
      set {
        targetTagSet1_ = value;
      }
    }

    /// <summary>Field number for the "Distance1" field.</summary>
    public const int Distance1FieldNumber = 2;
    private float distance1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Distance1 {
      get { return distance1_; }
      set {
        distance1_ = value;
      }
    }

    /// <summary>Field number for the "InfluenceWeight1" field.</summary>
    public const int InfluenceWeight1FieldNumber = 3;
    private float influenceWeight1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float InfluenceWeight1 {
      get { return influenceWeight1_; }
      set {
        influenceWeight1_ = value;
      }
    }

    /// <summary>Field number for the "SprintInfluenceWeight1" field.</summary>
    public const int SprintInfluenceWeight1FieldNumber = 4;
    private float sprintInfluenceWeight1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SprintInfluenceWeight1 {
      get { return sprintInfluenceWeight1_; }
      set {
        sprintInfluenceWeight1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProximityByTagAIOrderDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProximityByTagAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles nulls: two nulls are equal, and a null never equals a non-null. When
      // both are set, NestedClass.Equals decides. The floats use !=, under which 0F and -0F count
      // as equal.
      if (!object.Equals(TargetTagSet1, other.TargetTagSet1)) return false;
      if (Distance1 != other.Distance1) return false;
      if (InfluenceWeight1 != other.InfluenceWeight1) return false;
      if (SprintInfluenceWeight1 != other.SprintInfluenceWeight1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Checks the backing field for null before calling the property, because an absent tag set
      // contributes nothing to the hash.
      if (targetTagSet1_ != null) hash ^= TargetTagSet1.GetHashCode();
      if (Distance1 != 0F) hash ^= Distance1.GetHashCode();
      if (InfluenceWeight1 != 0F) hash ^= InfluenceWeight1.GetHashCode();
      if (SprintInfluenceWeight1 != 0F) hash ^= SprintInfluenceWeight1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 as length-delimited (1*8+2) and carries the nested message. Tags 21, 29
      // and 37 are fields 2 to 4 with wire type 5, fixed 32-bit, so each float takes exactly four
      // bytes after its tag.
      if (targetTagSet1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TargetTagSet1);
      }
      if (Distance1 != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Distance1);
      }
      if (InfluenceWeight1 != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(InfluenceWeight1);
      }
      if (SprintInfluenceWeight1 != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(SprintInfluenceWeight1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (targetTagSet1_ != null) {
        // ComputeMessageSize includes the nested message's length prefix, so a non-null tag set
        // that sizes to 0 still costs 2 bytes: the tag and a zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetTagSet1);
      }
      if (Distance1 != 0F) {
        // One tag byte plus four fixed bytes, matching WriteFloat, whatever the float's value.
        size += 1 + 4;
      }
      if (InfluenceWeight1 != 0F) {
        size += 1 + 4;
      }
      if (SprintInfluenceWeight1 != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProximityByTagAIOrderDataContract other) {
      if (other == null) {
        return;
      }
      // The source set is merged into this one through NestedClass.MergeFrom, and an empty set is
      // created first when this side has none. Because the reference is never assigned, this
      // instance never ends up sharing the source's nested object.
      if (other.targetTagSet1_ != null) {
        if (targetTagSet1_ == null) {
          targetTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TargetTagSet1.MergeFrom(other.TargetTagSet1);
      }
      if (other.Distance1 != 0F) {
        Distance1 = other.Distance1;
      }
      if (other.InfluenceWeight1 != 0F) {
        InfluenceWeight1 = other.InfluenceWeight1;
      }
      if (other.SprintInfluenceWeight1 != 0F) {
        SprintInfluenceWeight1 = other.SprintInfluenceWeight1;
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
            // Reads the length-delimited bytes into the existing nested set, creating one first if
            // it is missing. A second field-1 entry in the input therefore merges into the first
            // instead of replacing it.
            if (targetTagSet1_ == null) {
              targetTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(targetTagSet1_);
            break;
          }
          case 21: {
            // Reads four fixed little-endian bytes, as wire type 5 requires.
            Distance1 = input.ReadFloat();
            break;
          }
          case 29: {
            InfluenceWeight1 = input.ReadFloat();
            break;
          }
          case 37: {
            SprintInfluenceWeight1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }
  /// <summary>
  /// Desync notice that carries a single int index as field 1.
  /// </summary>
  public sealed class DesyncDetectedMessageDataContract : pb::IMessage<DesyncDetectedMessageDataContract> {
    private static readonly pb::MessageParser<DesyncDetectedMessageDataContract> _parser = new pb::MessageParser<DesyncDetectedMessageDataContract>(() => new DesyncDetectedMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DesyncDetectedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DesyncDetectedMessageDataContract(DesyncDetectedMessageDataContract other) : this() {
      // The only field is an int, so copying the value is a complete copy.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DesyncDetectedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor at fixed position 347 in the shared descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[347]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DesyncDetectedMessageDataContract Clone() {
      return new DesyncDetectedMessageDataContract(this);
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
      return Equals(other as DesyncDetectedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DesyncDetectedMessageDataContract other) {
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
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint. A zero index is not written at all, so an empty byte stream
      // parses back as index 0.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Example: an index of 5 costs 1 + 1 = 2 bytes, and 200 costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DesyncDetectedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A zero index in the source leaves this instance's index unchanged.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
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
            // A repeated field-1 entry overwrites the earlier one, so the last index in the input
            // wins.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
  /// <summary>
  /// Result message whose only field is a nested FlattenedArray. With that field null, it
  /// serializes to zero bytes.
  /// </summary>
  public sealed class AlertLancesResultDataContract : pb::IMessage<AlertLancesResultDataContract> {
    private static readonly pb::MessageParser<AlertLancesResultDataContract> _parser = new pb::MessageParser<AlertLancesResultDataContract>(() => new AlertLancesResultDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertLancesResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertLancesResultDataContract(AlertLancesResultDataContract other) : this() {
      // Gives the copy its own list instance from FlattenedArray.Clone. A null list stays null.
      AlertLanceList1 = other.alertLanceList1_ != null ? other.AlertLanceList1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AlertLancesResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor at fixed position 348 in the shared descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[348]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertLancesResultDataContract Clone() {
      return new AlertLancesResultDataContract(this);
    }

    /// <summary>Field number for the "AlertLanceList1" field.</summary>
    public const int AlertLanceList1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. When it is set, it is written under tag 10 as a
    /// length-delimited nested message, even if that message holds nothing.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray alertLanceList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray AlertLanceList1 {
      get { return alertLanceList1_; }
      set {
        alertLanceList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AlertLancesResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AlertLancesResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal. When both lists are set, it defers to
      // FlattenedArray.Equals.
      if (!object.Equals(AlertLanceList1, other.AlertLanceList1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (alertLanceList1_ != null) hash ^= AlertLanceList1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (alertLanceList1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(AlertLanceList1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (alertLanceList1_ != null) {
        // One tag byte plus the nested size and its length prefix, matching the WriteMessage call
        // in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AlertLanceList1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AlertLancesResultDataContract other) {
      if (other == null) {
        return;
      }
      // Merges the source list into this instance's own list, creating an empty one when needed,
      // so the source's FlattenedArray reference is never stored here.
      if (other.alertLanceList1_ != null) {
        if (alertLanceList1_ == null) {
          alertLanceList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        AlertLanceList1.MergeFrom(other.AlertLanceList1);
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
            // Reads into the existing list, creating one first if it is missing. Several field-1
            // entries in the input are merged into one FlattenedArray rather than the last
            // replacing the others.
            if (alertLanceList1_ == null) {
              alertLanceList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(alertLanceList1_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
