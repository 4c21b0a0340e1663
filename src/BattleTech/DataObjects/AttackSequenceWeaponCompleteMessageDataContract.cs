/*
 * Defines protocol buffer message classes for attack sequence events. Four of them carry only an
 * int index, and the damage message adds a float amount, three optional nested location messages,
 * an index and three id strings. Output goes through CalculateSize and WriteTo, and input through
 * Parser, which builds a fresh instance and fills it with MergeFrom(CodedInputStream). Every field
 * at its default (0, empty string or null) is left off the wire and out of the hash, so Equals,
 * GetHashCode, CalculateSize and WriteTo stay consistent. Each class finds its reflection
 * descriptor by position in the shared DataObjectsReflection descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages

  public sealed class AttackSequenceWeaponCompleteMessageDataContract : pb::IMessage<AttackSequenceWeaponCompleteMessageDataContract> {
    /// <summary>
    /// Shared parser whose factory lambda makes a new empty instance for every parse, so parsed
    /// messages never share or inherit state.
    /// </summary>
    private static readonly pb::MessageParser<AttackSequenceWeaponCompleteMessageDataContract> _parser = new pb::MessageParser<AttackSequenceWeaponCompleteMessageDataContract>(() => new AttackSequenceWeaponCompleteMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceWeaponCompleteMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceWeaponCompleteMessageDataContract(AttackSequenceWeaponCompleteMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AttackSequenceWeaponCompleteMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor at position 150 of the shared message list. JsonFormatter
      // and other reflection users read field names through it, so the index has to match this
      // class's schema entry.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[150]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceWeaponCompleteMessageDataContract Clone() {
      return new AttackSequenceWeaponCompleteMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// Starts at 0, which counts as unset: WriteTo skips it and MergeFrom(other) never copies it.
    /// </summary>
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
      // The as cast yields null for any other type, so a mismatched object ends up in the null
      // branch below and compares unequal.
      return Equals(other as AttackSequenceWeaponCompleteMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AttackSequenceWeaponCompleteMessageDataContract other) {
      // A null argument is unequal. The reference check that follows is a shortcut for comparing
      // an instance with itself.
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
      // Starts from 1 and XORs in the field only when it is non-zero. With MessageIndex1 = 5 the
      // hash is 1 ^ 5 = 4, and with 0 it stays 1.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the descriptor, for logs and debugging rather
      // than for transport.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero index writes no bytes at all, so an all-default message serializes to an empty
      // payload.
      if (MessageIndex1 != 0) {
        // Tag 8 is field number 1 shifted left by three with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // One byte for the tag plus the varint length. For 300 the varint takes 2 bytes, giving 3;
        // a negative value such as -1 takes 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AttackSequenceWeaponCompleteMessageDataContract other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites, so this merge cannot reset the index back to 0.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Existing values are not
      // cleared first, so reading into a used instance merges with what is already there.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags, including field 1 sent with another wire type, are skipped and
            // dropped rather than kept for re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed class AttackSequenceGroupEndMessageDataContract : pb::IMessage<AttackSequenceGroupEndMessageDataContract> {
    /// <summary>
    /// Parser for this message; as with the weapon-complete message, each parse starts from a new
    /// empty instance.
    /// </summary>
    private static readonly pb::MessageParser<AttackSequenceGroupEndMessageDataContract> _parser = new pb::MessageParser<AttackSequenceGroupEndMessageDataContract>(() => new AttackSequenceGroupEndMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceGroupEndMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceGroupEndMessageDataContract(AttackSequenceGroupEndMessageDataContract other) : this() {
      // Copies the single int field; Clone uses this constructor.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AttackSequenceGroupEndMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 151 of the shared list; this position ties the class to its schema
      // entry for reflection and JSON output.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[151]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceGroupEndMessageDataContract Clone() {
      return new AttackSequenceGroupEndMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// 0 means unset and is not written.
    /// </summary>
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
      // A non-matching type becomes null through as and so compares unequal.
      return Equals(other as AttackSequenceGroupEndMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AttackSequenceGroupEndMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on the index, so two instances holding the same value are
      // interchangeable.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The default of 0 leaves the hash at 1, so a default instance and one explicitly set to 0
      // hash alike, matching Equals.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Nothing is emitted for 0; otherwise tag 8 (field 1, varint) and the value are written.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Size is the 1-byte tag plus the varint length, for example 1 + 1 = 2 for index 7.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AttackSequenceGroupEndMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A zero source index leaves this instance's index untouched.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the stream is exhausted, merging into current state.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped and not preserved.
            input.SkipLastField();
            break;
          case 8: {
            // Repeated occurrences overwrite each other; the last one read stays.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed class AttackSequenceEndMessageDataContract : pb::IMessage<AttackSequenceEndMessageDataContract> {
    /// <summary>
    /// Parser whose factory gives every parse a fresh instance.
    /// </summary>
    private static readonly pb::MessageParser<AttackSequenceEndMessageDataContract> _parser = new pb::MessageParser<AttackSequenceEndMessageDataContract>(() => new AttackSequenceEndMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceEndMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceEndMessageDataContract(AttackSequenceEndMessageDataContract other) : this() {
      // Copy of the one int field, used by Clone.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AttackSequenceEndMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor looked up at position 152 of the shared message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[152]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceEndMessageDataContract Clone() {
      return new AttackSequenceEndMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// Default 0, treated as absent on the wire.
    /// </summary>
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
      // Objects of other types turn into null here and are reported unequal.
      return Equals(other as AttackSequenceEndMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AttackSequenceEndMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares only the index; a null other or a different value returns false above or here.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For index 12 the hash is 1 ^ 12 = 13; an unset index keeps it at 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Skipped entirely when 0, so CalculateSize must report 0 in the same case, which it does.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Tag byte plus varint size: index 128 needs a 2-byte varint, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AttackSequenceEndMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-zero source values are taken.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Continues until ReadTag signals end of input with 0.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Fields this class does not know are discarded.
            input.SkipLastField();
            break;
          case 8: {
            // A later occurrence of field 1 replaces any earlier one.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Generic Event Packet Fired by AttackSequence when the Attack is Complete
  /// </summary>
  public sealed class AttackCompleteMessageDataContract : pb::IMessage<AttackCompleteMessageDataContract> {
    /// <summary>
    /// Parser building a new empty instance per parse.
    /// </summary>
    private static readonly pb::MessageParser<AttackCompleteMessageDataContract> _parser = new pb::MessageParser<AttackCompleteMessageDataContract>(() => new AttackCompleteMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackCompleteMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackCompleteMessageDataContract(AttackCompleteMessageDataContract other) : this() {
      // Clone goes through this one-field copy.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AttackCompleteMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 153 of the shared message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[153]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackCompleteMessageDataContract Clone() {
      return new AttackCompleteMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// 0 is the unset value and is never serialized.
    /// </summary>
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
      // Routes to the typed overload; other types become null and compare unequal.
      return Equals(other as AttackCompleteMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AttackCompleteMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The index is the sole basis of equality.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero adds nothing, so the default instance hashes to 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Written as tag 8 followed by a varint only when non-zero.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // 1-byte tag plus the varint length of the value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AttackCompleteMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A source holding 0 cannot clear the index here.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Merges everything read into the current instance until the input ends.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skipped fields are lost on re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            // The last occurrence of field 1 in the input sets the final value.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed class TakeDamageMessageDataContract : pb::IMessage<TakeDamageMessageDataContract> {
    /// <summary>
    /// Parser; each parse begins with a new instance, so nested locations start out null.
    /// </summary>
    private static readonly pb::MessageParser<TakeDamageMessageDataContract> _parser = new pb::MessageParser<TakeDamageMessageDataContract>(() => new TakeDamageMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TakeDamageMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TakeDamageMessageDataContract(TakeDamageMessageDataContract other) : this() {
      // Strings are immutable and shared safely by reference. Each non-null nested location is
      // replaced with its Clone() result instead of the same reference, and a null location stays
      // null.
      damage1_ = other.damage1_;
      MechLocation1 = other.mechLocation1_ != null ? other.MechLocation1.Clone() : null;
      VehicleLocation1 = other.vehicleLocation1_ != null ? other.VehicleLocation1.Clone() : null;
      TurretLocation1 = other.turretLocation1_ != null ? other.TurretLocation1.Clone() : null;
      messageIndex1_ = other.messageIndex1_;
      objectGUID1_ = other.objectGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TakeDamageMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[154]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TakeDamageMessageDataContract Clone() {
      return new TakeDamageMessageDataContract(this);
    }

    /// <summary>Field number for the "Damage1" field.</summary>
    public const int Damage1FieldNumber = 1;
    /// <summary>
    /// Float amount; 0 is unset and not serialized. Because -0F == 0F in C#, negative zero is
    /// skipped as well and reads back as 0.
    /// </summary>
    private float damage1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Damage1 {
      get { return damage1_; }
      set {
        damage1_ = value;
      }
    }

    /// <summary>Field number for the "MechLocation1" field.</summary>
    public const int MechLocation1FieldNumber = 2;
    /// <summary>
    /// Optional nested message. Null means absent, while a non-null instance with only default
    /// values is still written as a tag plus a zero length.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember mechLocation1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember MechLocation1 {
      get { return mechLocation1_; }
      set {
        mechLocation1_ = value;
      }
    }

    /// <summary>Field number for the "VehicleLocation1" field.</summary>
    public const int VehicleLocation1FieldNumber = 3;
    /// <summary>
    /// Same optional nested handling as MechLocation1, under field 3.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember vehicleLocation1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember VehicleLocation1 {
      get { return vehicleLocation1_; }
      set {
        vehicleLocation1_ = value;
      }
    }

    /// <summary>Field number for the "TurretLocation1" field.</summary>
    public const int TurretLocation1FieldNumber = 4;
    /// <summary>
    /// Same optional nested handling, under field 4.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember turretLocation1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember TurretLocation1 {
      get { return turretLocation1_; }
      set {
        turretLocation1_ = value;
      }
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 5;
    /// <summary>
    /// Default 0; written as a varint under field 5 only when non-zero.
    /// </summary>
    private int messageIndex1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectGUID1" field.</summary>
    public const int ObjectGUID1FieldNumber = 6;
    /// <summary>
    /// Starts as an empty string, not null, and the setter rejects null, so the Length checks in
    /// this class never see null.
    /// </summary>
    private string objectGUID1_ = "";

    /// <summary>
    ///ObjectGUID that represents the Damage Source
    /// ActingObjectGUID is Recommended
    ///*** Becoming Obsolete ***
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public string ObjectGUID1 {
      get { return objectGUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; assign an empty string to clear the
        // value instead.
        objectGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 7;
    private string actingObjectGuid1_ = "";

    /// <summary>
    ///ActingObjectGuid that represents the Damage Source
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        // Null is rejected the same way; an empty string means unset.
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 8;
    private string affectedObjectGuid1_ = "";

    /// <summary>
    /// AffectedObjectGuid that represents the Damage Target
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        // Null is rejected; empty means unset and is not written.
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TakeDamageMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TakeDamageMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Damage1 != other.Damage1) return false;
      // object.Equals treats two nulls as equal and null against non-null as unequal; otherwise it
      // defers to EnumMember.Equals.
      if (!object.Equals(MechLocation1, other.MechLocation1)) return false;
      if (!object.Equals(VehicleLocation1, other.VehicleLocation1)) return false;
      if (!object.Equals(TurretLocation1, other.TurretLocation1)) return false;
      if (MessageIndex1 != other.MessageIndex1) return false;
      // String inequality compares content ordinally, not by reference.
      if (ObjectGUID1 != other.ObjectGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each default-valued field is left out of the XOR, mirroring the fields WriteTo skips, so
      // instances equal under Equals get the same hash.
      if (Damage1 != 0F) hash ^= Damage1.GetHashCode();
      if (mechLocation1_ != null) hash ^= MechLocation1.GetHashCode();
      if (vehicleLocation1_ != null) hash ^= VehicleLocation1.GetHashCode();
      if (turretLocation1_ != null) hash ^= TurretLocation1.GetHashCode();
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ObjectGUID1.Length != 0) hash ^= ObjectGUID1.GetHashCode();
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
      if (Damage1 != 0F) {
        // Tag 13 is field 1 with wire type 5, a fixed 4-byte value.
        output.WriteRawTag(13);
        output.WriteFloat(Damage1);
      }
      if (mechLocation1_ != null) {
        // Tag 18 is field 2 with wire type 2 (length-delimited); WriteMessage writes the nested
        // size and then its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(MechLocation1);
      }
      if (vehicleLocation1_ != null) {
        // Tag 26: field 3, length-delimited.
        output.WriteRawTag(26);
        output.WriteMessage(VehicleLocation1);
      }
      if (turretLocation1_ != null) {
        // Tag 34: field 4, length-delimited.
        output.WriteRawTag(34);
        output.WriteMessage(TurretLocation1);
      }
      if (MessageIndex1 != 0) {
        // Tag 40 is field 5 with wire type 0 (varint).
        output.WriteRawTag(40);
        output.WriteInt32(MessageIndex1);
      }
      if (ObjectGUID1.Length != 0) {
        // Tag 50: field 6, length-delimited UTF-8 text. Tags 58 and 66 below are fields 7 and 8 in
        // the same form.
        output.WriteRawTag(50);
        output.WriteString(ObjectGUID1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Damage1 != 0F) {
        // A float always takes 4 bytes after its 1-byte tag, whatever its value.
        size += 1 + 4;
      }
      if (mechLocation1_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested body, so an empty
        // location costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MechLocation1);
      }
      if (vehicleLocation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VehicleLocation1);
      }
      if (turretLocation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TurretLocation1);
      }
      if (MessageIndex1 != 0) {
        // A negative index costs 1 + 10 = 11 bytes because int32 varints are sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ObjectGUID1.Length != 0) {
        // Counts UTF-8 bytes plus the length prefix, so a 36-character ASCII id costs 1 + 1 + 36 =
        // 38.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ObjectGUID1);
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
    public void MergeFrom(TakeDamageMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A zero or negative-zero source amount leaves this amount unchanged.
      if (other.Damage1 != 0F) {
        Damage1 = other.Damage1;
      }
      // Nested locations are merged field by field into this instance's own object, created if
      // absent, rather than replaced, so values already set here survive unless the source has
      // non-default ones.
      if (other.mechLocation1_ != null) {
        if (mechLocation1_ == null) {
          mechLocation1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        MechLocation1.MergeFrom(other.MechLocation1);
      }
      if (other.vehicleLocation1_ != null) {
        if (vehicleLocation1_ == null) {
          vehicleLocation1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        VehicleLocation1.MergeFrom(other.VehicleLocation1);
      }
      if (other.turretLocation1_ != null) {
        if (turretLocation1_ == null) {
          turretLocation1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        TurretLocation1.MergeFrom(other.TurretLocation1);
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      // Empty source strings are ignored; only non-empty ids overwrite.
      if (other.ObjectGUID1.Length != 0) {
        ObjectGUID1 = other.ObjectGUID1;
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
      // Fields may arrive in any order; each is dispatched by its full tag.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not retained.
            input.SkipLastField();
            break;
          case 13: {
            // Reads the 4-byte float for tag 13.
            Damage1 = input.ReadFloat();
            break;
          }
          case 18: {
            // The first occurrence creates the nested instance. A repeated field 2 in the same
            // input merges into that instance instead of replacing it.
            if (mechLocation1_ == null) {
              mechLocation1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(mechLocation1_);
            break;
          }
          case 26: {
            // Same allocate-then-merge handling for field 3.
            if (vehicleLocation1_ == null) {
              vehicleLocation1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(vehicleLocation1_);
            break;
          }
          case 34: {
            // Same allocate-then-merge handling for field 4.
            if (turretLocation1_ == null) {
              turretLocation1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(turretLocation1_);
            break;
          }
          case 40: {
            // The last varint read for field 5 wins.
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 50: {
            // ReadString returns decoded text, empty for a zero-length value, so the setter's null
            // check passes.
            ObjectGUID1 = input.ReadString();
            break;
          }
          case 58: {
            // Field 7 is read the same way, and a later occurrence overwrites an earlier one.
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 66: {
            // Field 8 is read the same way as the other ids.
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion
}
