/*
 * Defines three protocol buffer message classes: a lance detection event with an index and two
 * object identifiers, a connection failure carrying one index, and a connection handshake made of
 * nine strings. Callers set values through properties that reject null. WriteTo emits each
 * non-default field behind a fixed tag, and CalculateSize predicts the same byte count.
 * MergeFrom(CodedInputStream) reads those bytes back, and each static Parser creates an empty
 * instance and fills it that way. Descriptor links each class to one entry in
 * DataObjectsReflection, which JSON formatting and reflection depend on. Apart from the static
 * parser and descriptor, each instance owns its own field values.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace BattleTech.DataObjects {
#region Messages
    /// <summary>
    /// Message with one int and two string fields. They default to 0 and "", and defaults are never
    /// written, so a freshly constructed instance encodes to zero bytes.
    /// </summary>
    public sealed class LanceDetectedMessageDataContract : pb::IMessage<LanceDetectedMessageDataContract> {
    /// <summary>
    /// One shared parser per type; its factory lambda supplies the empty instance that parsing
    /// merges into.
    /// </summary>
    private static readonly pb::MessageParser<LanceDetectedMessageDataContract> _parser = new pb::MessageParser<LanceDetectedMessageDataContract>(() => new LanceDetectedMessageDataContract());
    /// <summary>
    /// Each wire tag is (field number &lt;&lt; 3) | wire type: field 1 as a varint gives 8, and
    /// fields 2 and 3 as length-delimited strings give 18 and 26. Renumbering a field means
    /// changing the matching tags in WriteTo, CalculateSize and MergeFrom together.
    /// </summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    public const int ActingObjectGuid1FieldNumber = 2;
    /// <summary>
    /// Strings start as "" rather than null. The Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom rely on that, and the setters preserve it.
    /// </summary>
    private string actingObjectGuid1_ = "";
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanceDetectedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanceDetectedMessageDataContract(LanceDetectedMessageDataContract other) : this() {
      // Copies the backing fields directly and skips the setters, which is sound because the
      // source already holds non-null values; sharing string references is harmless since strings
      // are immutable.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LanceDetectedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 341 in the MessageTypes list of the generated file descriptor; it must match this
      // message's place there, or reflection and JSON output would describe another type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[341]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanceDetectedMessageDataContract Clone() {
      // The copy holds only ints and immutable strings, so later changes to either instance never
      // show in the other.
      return new LanceDetectedMessageDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        // No range check: any int, including negatives, is accepted and later encoded.
        messageIndex1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the empty-string default is the
        // only "no value" state.
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, and the typed overload treats null as
      // unequal.
      return Equals(other as LanceDetectedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LanceDetectedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one; string inequality here is an ordinal value comparison, not
      // a reference check.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hashes of non-default fields, so an all-default message hashes
      // to 1. Because XOR is order-free, Acting "a"/Affected "b" hashes the same as the swapped
      // pair, though Equals still tells them apart.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces diagnostic JSON for logs; it is not the binary encoding WriteTo emits.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Default values are skipped because a reader treats an absent field as 0 or "", so a round
      // trip still reproduces them.
      if (MessageIndex1 != 0) {
        // Tag 8 is field 1 with varint wire type 0. WriteInt32 sign-extends negative values, so
        // they take ten bytes.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        // Tag 18 is (2 << 3) | 2; WriteString emits the UTF-8 byte length as a varint and then the
        // bytes.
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
      // Must mirror WriteTo exactly. Each present field costs one tag byte, since field numbers
      // below 16 fit in one, plus its payload. Example: MessageIndex1 = 5 and ActingObjectGuid1 =
      // "abc" give (1 + 1) + (1 + 1 + 3) = 7 bytes.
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
    public void MergeFrom(LanceDetectedMessageDataContract other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge can never reset a field to 0 or "";
      // to clear one, assign the property directly.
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
      // ReadTag returns 0 at the end of input, which ends the loop. Fields may arrive in any
      // order, and a field seen twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number sent with another wire type, are
            // skipped and not stored, so re-serialising drops them.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes the length-prefixed UTF-8 bytes, and the result passes through
            // the null-checking setter.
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
    /// Message with a single int field under tag 8, so an index of 0 cannot be told apart from one
    /// that was never set.
    /// </summary>
    public sealed class ConnectionFailedMessageDataContract : pb::IMessage<ConnectionFailedMessageDataContract> {
    private static readonly pb::MessageParser<ConnectionFailedMessageDataContract> _parser = new pb::MessageParser<ConnectionFailedMessageDataContract>(() => new ConnectionFailedMessageDataContract());
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnectionFailedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnectionFailedMessageDataContract(ConnectionFailedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConnectionFailedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 342 in the same descriptor list and subject to the same matching rule.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[342]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnectionFailedMessageDataContract Clone() {
      return new ConnectionFailedMessageDataContract(this);
    }

    /// <summary>
    /// The Obsolete attribute makes callers get a compiler warning, but Equals, hashing, WriteTo
    /// and both merges still use the property, so the value stays on the wire.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConnectionFailedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConnectionFailedMessageDataContract other) {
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
      // Int32.GetHashCode returns the value itself, so MessageIndex1 = 6 hashes to 1 ^ 6 = 7.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Varints carry seven bits per byte: MessageIndex1 = 300 needs two bytes, giving a total
        // size of 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConnectionFailedMessageDataContract other) {
      if (other == null) {
        return;
      }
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
            // A later tag 8 in the same stream replaces the earlier value.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

    /// <summary>
    /// Message with nine string fields numbered 1 to 9, all length-delimited, so their tags run
    /// from 10 to 74 in steps of 8.
    /// </summary>
    public sealed class ConnectionHandshakeDataContract : pb::IMessage<ConnectionHandshakeDataContract> {
    private static readonly pb::MessageParser<ConnectionHandshakeDataContract> _parser = new pb::MessageParser<ConnectionHandshakeDataContract>(() => new ConnectionHandshakeDataContract());
    public const int PlayerID1FieldNumber = 1;
    /// <summary>
    /// Every field starts as "", and an empty string is never written, so an empty field and a
    /// missing one read back the same.
    /// </summary>
    private string playerID1_ = "";
    public const int PlayerHandle1FieldNumber = 2;
    private string playerHandle1_ = "";
    public const int PasswordHash1FieldNumber = 3;
    private string passwordHash1_ = "";
    public const int ServerToken1FieldNumber = 4;
    private string serverToken1_ = "";
    public const int Version1FieldNumber = 5;
    private string version1_ = "";
    public const int CRC1FieldNumber = 6;
    private string cRC1_ = "";
    public const int HeraldryDefJson1FieldNumber = 7;
    private string heraldryDefJson1_ = "";
    public const int HeraldryJson1FieldNumber = 8;
    private string heraldryJson1_ = "";
    public const int MPUnlockJson1FieldNumber = 9;
    private string mPUnlockJson1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnectionHandshakeDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnectionHandshakeDataContract(ConnectionHandshakeDataContract other) : this() {
      // All nine fields are copied; a field added later must be added here as well, or Clone would
      // drop it.
      playerID1_ = other.playerID1_;
      playerHandle1_ = other.playerHandle1_;
      passwordHash1_ = other.passwordHash1_;
      serverToken1_ = other.serverToken1_;
      version1_ = other.version1_;
      cRC1_ = other.cRC1_;
      heraldryDefJson1_ = other.heraldryDefJson1_;
      heraldryJson1_ = other.heraldryJson1_;
      mPUnlockJson1_ = other.mPUnlockJson1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConnectionHandshakeDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 343 in the descriptor list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[343]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnectionHandshakeDataContract Clone() {
      return new ConnectionHandshakeDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerID1 {
      get { return playerID1_; }
      set {
        playerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerHandle1 {
      get { return playerHandle1_; }
      set {
        playerHandle1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PasswordHash1 {
      get { return passwordHash1_; }
      set {
        passwordHash1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ServerToken1 {
      get { return serverToken1_; }
      set {
        serverToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Version1 {
      get { return version1_; }
      set {
        version1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CRC1 {
      get { return cRC1_; }
      set {
        cRC1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>
    /// Marked Obsolete for callers but still compared, hashed, written under tag 58 and read back
    /// like the other fields.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HeraldryDefJson1 {
      get { return heraldryDefJson1_; }
      set {
        heraldryDefJson1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HeraldryJson1 {
      get { return heraldryJson1_; }
      set {
        heraldryJson1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MPUnlockJson1 {
      get { return mPUnlockJson1_; }
      set {
        mPUnlockJson1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConnectionHandshakeDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConnectionHandshakeDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Returns false at the first differing field, checked in field-number order.
      if (PlayerID1 != other.PlayerID1) return false;
      if (PlayerHandle1 != other.PlayerHandle1) return false;
      if (PasswordHash1 != other.PasswordHash1) return false;
      if (ServerToken1 != other.ServerToken1) return false;
      if (Version1 != other.Version1) return false;
      if (CRC1 != other.CRC1) return false;
      if (HeraldryDefJson1 != other.HeraldryDefJson1) return false;
      if (HeraldryJson1 != other.HeraldryJson1) return false;
      if (MPUnlockJson1 != other.MPUnlockJson1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same scheme as the other messages: empty strings leave the hash alone, and each non-empty
      // one is XORed into a start value of 1.
      int hash = 1;
      if (PlayerID1.Length != 0) hash ^= PlayerID1.GetHashCode();
      if (PlayerHandle1.Length != 0) hash ^= PlayerHandle1.GetHashCode();
      if (PasswordHash1.Length != 0) hash ^= PasswordHash1.GetHashCode();
      if (ServerToken1.Length != 0) hash ^= ServerToken1.GetHashCode();
      if (Version1.Length != 0) hash ^= Version1.GetHashCode();
      if (CRC1.Length != 0) hash ^= CRC1.GetHashCode();
      if (HeraldryDefJson1.Length != 0) hash ^= HeraldryDefJson1.GetHashCode();
      if (HeraldryJson1.Length != 0) hash ^= HeraldryJson1.GetHashCode();
      if (MPUnlockJson1.Length != 0) hash ^= MPUnlockJson1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is (1 << 3) | 2: field 1, length-delimited.
      if (PlayerID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(PlayerID1);
      }
      if (PlayerHandle1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PlayerHandle1);
      }
      if (PasswordHash1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PasswordHash1);
      }
      // Tag 34 is field 4, length-delimited.
      if (ServerToken1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ServerToken1);
      }
      if (Version1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Version1);
      }
      if (CRC1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(CRC1);
      }
      // Tag 58 is field 7, length-delimited.
      if (HeraldryDefJson1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(HeraldryDefJson1);
      }
      if (HeraldryJson1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(HeraldryJson1);
      }
      // Tag 74 is (9 << 3) | 2, the highest tag in this message and still a single byte.
      if (MPUnlockJson1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(MPUnlockJson1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each non-empty string costs a tag byte, a varint length and its UTF-8 bytes. A
      // 200-character ASCII Version1 needs a two-byte length, so it adds 1 + 2 + 200 = 203.
      if (PlayerID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID1);
      }
      if (PlayerHandle1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerHandle1);
      }
      if (PasswordHash1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PasswordHash1);
      }
      if (ServerToken1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerToken1);
      }
      if (Version1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Version1);
      }
      if (CRC1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CRC1);
      }
      if (HeraldryDefJson1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeraldryDefJson1);
      }
      if (HeraldryJson1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeraldryJson1);
      }
      if (MPUnlockJson1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MPUnlockJson1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConnectionHandshakeDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-empty source strings replace this instance's values; empty ones leave the current
      // value in place.
      if (other.PlayerID1.Length != 0) {
        PlayerID1 = other.PlayerID1;
      }
      if (other.PlayerHandle1.Length != 0) {
        PlayerHandle1 = other.PlayerHandle1;
      }
      if (other.PasswordHash1.Length != 0) {
        PasswordHash1 = other.PasswordHash1;
      }
      if (other.ServerToken1.Length != 0) {
        ServerToken1 = other.ServerToken1;
      }
      if (other.Version1.Length != 0) {
        Version1 = other.Version1;
      }
      if (other.CRC1.Length != 0) {
        CRC1 = other.CRC1;
      }
      if (other.HeraldryDefJson1.Length != 0) {
        HeraldryDefJson1 = other.HeraldryDefJson1;
      }
      if (other.HeraldryJson1.Length != 0) {
        HeraldryJson1 = other.HeraldryJson1;
      }
      if (other.MPUnlockJson1.Length != 0) {
        MPUnlockJson1 = other.MPUnlockJson1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags for field numbers outside 1 to 9 land here and are discarded.
            input.SkipLastField();
            break;
          case 10: {
            PlayerID1 = input.ReadString();
            break;
          }
          case 18: {
            PlayerHandle1 = input.ReadString();
            break;
          }
          case 26: {
            PasswordHash1 = input.ReadString();
            break;
          }
          case 34: {
            ServerToken1 = input.ReadString();
            break;
          }
          case 42: {
            Version1 = input.ReadString();
            break;
          }
          case 50: {
            CRC1 = input.ReadString();
            break;
          }
          case 58: {
            // The obsolete field is still filled from tag 58 whenever it is present.
            HeraldryDefJson1 = input.ReadString();
            break;
          }
          case 66: {
            HeraldryJson1 = input.ReadString();
            break;
          }
          case 74: {
            MPUnlockJson1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

#endregion

}
