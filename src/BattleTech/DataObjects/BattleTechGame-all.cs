/*
 * Defines protocol-buffer message classes: one for a weapon's state with strings, integer,
 * boolean, float and nested-message fields, one with no fields, and two with a boolean and a
 * string field each. Each class works the same way. The parser creates an empty instance and fills
 * it through MergeFrom(CodedInputStream). WriteTo emits the non-default fields in ascending
 * field-number order, and CalculateSize must predict exactly those bytes, because a parent message
 * writes a nested message's length before its body. Fields left at their default (empty string,
 * zero, false or null) are never written, so after a round trip an unset field and a
 * default-valued one read back the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Message carrying one weapon's state. A null nested-message field means absent and is skipped
  /// in every method. Scalars and strings are always present and only skipped when they hold their
  /// default value.
  /// </summary>
  public sealed class WeaponDataContract : pb::IMessage<WeaponDataContract> {
    /// <summary>
    /// The shared parser calls this factory once per parse, so each parse starts from a fresh
    /// instance with empty strings, zeros, false and null nested messages, and then merges the
    /// input into it.
    /// </summary>
    private static readonly pb::MessageParser<WeaponDataContract> _parser = new pb::MessageParser<WeaponDataContract>(() => new WeaponDataContract());
    /// <summary>
    /// Starts as "" and the setter rejects null, so this field is never null; GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom read its Length without a null check.
    /// </summary>
    private string thisUID1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeaponDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at position 550 in the shared reflection descriptor's message list; this
      // position must match the order of messages in that descriptor, or reflection and JSON
      // formatting would describe the wrong message.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[550]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponDataContract(WeaponDataContract other) : this() {
      thisUID1_ = other.thisUID1_;
      StatCollection1 = other.statCollection1_ != null ? other.StatCollection1.Clone() : null;
      roundsSinceLastFire1_ = other.roundsSinceLastFire1_;
      isEnabled1_ = other.isEnabled1_;
      hasFired1_ = other.hasFired1_;
      hasPreFired1_ = other.hasPreFired1_;
      firingComplete1_ = other.firingComplete1_;
      MechComponentRef1 = other.mechComponentRef1_ != null ? other.MechComponentRef1.Clone() : null;
      VehicleComponentRef1 = other.vehicleComponentRef1_ != null ? other.VehicleComponentRef1.Clone() : null;
      TurretComponentRef1 = other.turretComponentRef1_ != null ? other.TurretComponentRef1.Clone() : null;
      gUID1_ = other.gUID1_;
      alphaStrikesRemaining1_ = other.alphaStrikesRemaining1_;
      CreatedEffectIDs1 = other.createdEffectIDs1_ != null ? other.CreatedEffectIDs1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponDataContract Clone() {
      // Clone goes through the copy constructor, so changing a nested message of the clone leaves
      // the original untouched.
      return new WeaponDataContract(this);
    }

    /// <summary>Field number for the "ThisUID1" field.</summary>
    public const int ThisUID1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ThisUID1 {
      get { return thisUID1_; }
      set {
        // CheckNotNull throws when given null, which keeps the never-null rule that the Length
        // checks elsewhere depend on; set "" to clear the field.
        thisUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StatCollection1" field.</summary>
    public const int StatCollection1FieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. MergeFrom creates an empty instance here when the input
    /// carries field 2, so a present but empty nested message is different from null and is still
    /// written.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass statCollection1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass StatCollection1 {
      get { return statCollection1_; }
      set {
        statCollection1_ = value;
      }
    }

    /// <summary>Field number for the "RoundsSinceLastFire1" field.</summary>
    public const int RoundsSinceLastFire1FieldNumber = 3;
    /// <summary>
    /// Written as a varint only when non-zero, so a value of 0 is never sent and a reader cannot
    /// tell it from unset.
    /// </summary>
    private int roundsSinceLastFire1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoundsSinceLastFire1 {
      get { return roundsSinceLastFire1_; }
      set {
        roundsSinceLastFire1_ = value;
      }
    }

    /// <summary>Field number for the "IsEnabled1" field.</summary>
    public const int IsEnabled1FieldNumber = 4;
    /// <summary>
    /// This and the other three booleans are written only when true; false is the default and
    /// produces no bytes.
    /// </summary>
    private bool isEnabled1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsEnabled1 {
      get { return isEnabled1_; }
      set {
        isEnabled1_ = value;
      }
    }

    /// <summary>Field number for the "HasFired1" field.</summary>
    public const int HasFired1FieldNumber = 5;
    private bool hasFired1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFired1 {
      get { return hasFired1_; }
      set {
        hasFired1_ = value;
      }
    }

    /// <summary>Field number for the "HasPreFired1" field.</summary>
    public const int HasPreFired1FieldNumber = 6;
    private bool hasPreFired1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPreFired1 {
      get { return hasPreFired1_; }
      set {
        hasPreFired1_ = value;
      }
    }

    /// <summary>Field number for the "FiringComplete1" field.</summary>
    public const int FiringComplete1FieldNumber = 7;
    private bool firingComplete1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FiringComplete1 {
      get { return firingComplete1_; }
      set {
        firingComplete1_ = value;
      }
    }

    /// <summary>Field number for the "MechComponentRef1" field.</summary>
    public const int MechComponentRef1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass mechComponentRef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass MechComponentRef1 {
      get { return mechComponentRef1_; }
      set {
        mechComponentRef1_ = value;
      }
    }

    /// <summary>Field number for the "VehicleComponentRef1" field.</summary>
    public const int VehicleComponentRef1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass vehicleComponentRef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass VehicleComponentRef1 {
      get { return vehicleComponentRef1_; }
      set {
        vehicleComponentRef1_ = value;
      }
    }

    /// <summary>Field number for the "TurretComponentRef1" field.</summary>
    public const int TurretComponentRef1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass turretComponentRef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass TurretComponentRef1 {
      get { return turretComponentRef1_; }
      set {
        turretComponentRef1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 11;
    /// <summary>
    /// Same never-null rule as thisUID1_: it starts as "" and the setter rejects null.
    /// </summary>
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AlphaStrikesRemaining1" field.</summary>
    public const int AlphaStrikesRemaining1FieldNumber = 12;
    /// <summary>
    /// Written as a fixed four-byte value, not a varint, so its encoded size does not depend on the
    /// number. It is skipped only when exactly 0F.
    /// </summary>
    private float alphaStrikesRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AlphaStrikesRemaining1 {
      get { return alphaStrikesRemaining1_; }
      set {
        alphaStrikesRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "CreatedEffectIDs1" field.</summary>
    public const int CreatedEffectIDs1FieldNumber = 13;
    /// <summary>
    /// Nested message of type FlattenedArray; like the NestedClass fields, null means absent.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray createdEffectIDs1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray CreatedEffectIDs1 {
      get { return createdEffectIDs1_; }
      set {
        createdEffectIDs1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, including the other message classes in this
      // file, and the typed overload returns false for null.
      return Equals(other as WeaponDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeaponDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares by value, so two instances with equal but distinct string objects still
      // match.
      if (ThisUID1 != other.ThisUID1) return false;
      // object.Equals treats two nulls as equal and one null as unequal; when both are non-null it
      // defers to the nested message's own Equals.
      if (!object.Equals(StatCollection1, other.StatCollection1)) return false;
      if (RoundsSinceLastFire1 != other.RoundsSinceLastFire1) return false;
      if (IsEnabled1 != other.IsEnabled1) return false;
      if (HasFired1 != other.HasFired1) return false;
      if (HasPreFired1 != other.HasPreFired1) return false;
      if (FiringComplete1 != other.FiringComplete1) return false;
      if (!object.Equals(MechComponentRef1, other.MechComponentRef1)) return false;
      if (!object.Equals(VehicleComponentRef1, other.VehicleComponentRef1)) return false;
      if (!object.Equals(TurretComponentRef1, other.TurretComponentRef1)) return false;
      if (GUID1 != other.GUID1) return false;
      // Compared with the float != operator, so the two values must match exactly; no tolerance is
      // applied.
      if (AlphaStrikesRemaining1 != other.AlphaStrikesRemaining1) return false;
      if (!object.Equals(CreatedEffectIDs1, other.CreatedEffectIDs1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each field that differs from its default, so
      // default-valued fields add nothing. Instances that Equals treats as equal therefore get the
      // same hash.
      int hash = 1;
      if (ThisUID1.Length != 0) hash ^= ThisUID1.GetHashCode();
      if (statCollection1_ != null) hash ^= StatCollection1.GetHashCode();
      if (RoundsSinceLastFire1 != 0) hash ^= RoundsSinceLastFire1.GetHashCode();
      if (IsEnabled1 != false) hash ^= IsEnabled1.GetHashCode();
      if (HasFired1 != false) hash ^= HasFired1.GetHashCode();
      if (HasPreFired1 != false) hash ^= HasPreFired1.GetHashCode();
      if (FiringComplete1 != false) hash ^= FiringComplete1.GetHashCode();
      if (mechComponentRef1_ != null) hash ^= MechComponentRef1.GetHashCode();
      if (vehicleComponentRef1_ != null) hash ^= VehicleComponentRef1.GetHashCode();
      if (turretComponentRef1_ != null) hash ^= TurretComponentRef1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (AlphaStrikesRemaining1 != 0F) hash ^= AlphaStrikesRemaining1.GetHashCode();
      if (createdEffectIDs1_ != null) hash ^= CreatedEffectIDs1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the message as diagnostic JSON built from the descriptor, so the text uses the
      // field names declared there.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is (field number << 3) | wire type. For field 1, a length-delimited string,
      // that gives (1 << 3) | 2 = 10. Fields are emitted in ascending number order and must use
      // the same tags that MergeFrom(CodedInputStream) switches on.
      if (ThisUID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ThisUID1);
      }
      if (statCollection1_ != null) {
        // Tag 18 = (2 << 3) | 2. WriteMessage writes the nested message's length first, which is
        // why CalculateSize has to agree with WriteTo.
        output.WriteRawTag(18);
        output.WriteMessage(StatCollection1);
      }
      if (RoundsSinceLastFire1 != 0) {
        // Tag 24 = (3 << 3) | 0: wire type 0 is a varint. Booleans use the same wire type, giving
        // 32, 40, 48 and 56 for fields 4 to 7.
        output.WriteRawTag(24);
        output.WriteInt32(RoundsSinceLastFire1);
      }
      if (IsEnabled1 != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsEnabled1);
      }
      if (HasFired1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(HasFired1);
      }
      if (HasPreFired1 != false) {
        output.WriteRawTag(48);
        output.WriteBool(HasPreFired1);
      }
      if (FiringComplete1 != false) {
        output.WriteRawTag(56);
        output.WriteBool(FiringComplete1);
      }
      if (mechComponentRef1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(MechComponentRef1);
      }
      if (vehicleComponentRef1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(VehicleComponentRef1);
      }
      if (turretComponentRef1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(TurretComponentRef1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(GUID1);
      }
      if (AlphaStrikesRemaining1 != 0F) {
        // Tag 101 = (12 << 3) | 5: wire type 5 is the fixed 32-bit encoding that WriteFloat uses.
        output.WriteRawTag(101);
        output.WriteFloat(AlphaStrikesRemaining1);
      }
      if (createdEffectIDs1_ != null) {
        // Tag 106 = (13 << 3) | 2, a length-delimited nested message.
        output.WriteRawTag(106);
        output.WriteMessage(CreatedEffectIDs1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds up tag plus payload for each field WriteTo would emit, using the same conditions in
      // the same order. Each tag costs one byte because every field number here is below 16, so
      // (number << 3) | type stays under 128.
      int size = 0;
      if (ThisUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ThisUID1);
      }
      if (statCollection1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatCollection1);
      }
      if (RoundsSinceLastFire1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoundsSinceLastFire1);
      }
      if (IsEnabled1 != false) {
        // One tag byte plus one byte for the varint encoding of true.
        size += 1 + 1;
      }
      if (HasFired1 != false) {
        size += 1 + 1;
      }
      if (HasPreFired1 != false) {
        size += 1 + 1;
      }
      if (FiringComplete1 != false) {
        size += 1 + 1;
      }
      if (mechComponentRef1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MechComponentRef1);
      }
      if (vehicleComponentRef1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VehicleComponentRef1);
      }
      if (turretComponentRef1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TurretComponentRef1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (AlphaStrikesRemaining1 != 0F) {
        // One tag byte plus the four fixed bytes of a float.
        size += 1 + 4;
      }
      if (createdEffectIDs1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedEffectIDs1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeaponDataContract other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Because only non-default values are copied, a merge can never reset a field. For example,
      // if this has RoundsSinceLastFire1 = 3 and other has 0, the result keeps 3.
      if (other.ThisUID1.Length != 0) {
        ThisUID1 = other.ThisUID1;
      }
      if (other.statCollection1_ != null) {
        // An empty target is created first so the recursive merge has something to fill. Nested
        // fields set here but unset in other are kept.
        if (statCollection1_ == null) {
          statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        // The nested message is merged, not shared: later changes to other's instance do not reach
        // this one.
        StatCollection1.MergeFrom(other.StatCollection1);
      }
      if (other.RoundsSinceLastFire1 != 0) {
        RoundsSinceLastFire1 = other.RoundsSinceLastFire1;
      }
      if (other.IsEnabled1 != false) {
        IsEnabled1 = other.IsEnabled1;
      }
      if (other.HasFired1 != false) {
        HasFired1 = other.HasFired1;
      }
      if (other.HasPreFired1 != false) {
        HasPreFired1 = other.HasPreFired1;
      }
      if (other.FiringComplete1 != false) {
        FiringComplete1 = other.FiringComplete1;
      }
      if (other.mechComponentRef1_ != null) {
        if (mechComponentRef1_ == null) {
          mechComponentRef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MechComponentRef1.MergeFrom(other.MechComponentRef1);
      }
      if (other.vehicleComponentRef1_ != null) {
        if (vehicleComponentRef1_ == null) {
          vehicleComponentRef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        VehicleComponentRef1.MergeFrom(other.VehicleComponentRef1);
      }
      if (other.turretComponentRef1_ != null) {
        if (turretComponentRef1_ == null) {
          turretComponentRef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TurretComponentRef1.MergeFrom(other.TurretComponentRef1);
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.AlphaStrikesRemaining1 != 0F) {
        AlphaStrikesRemaining1 = other.AlphaStrikesRemaining1;
      }
      if (other.createdEffectIDs1_ != null) {
        if (createdEffectIDs1_ == null) {
          createdEffectIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        CreatedEffectIDs1.MergeFrom(other.CreatedEffectIDs1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields can arrive in any
      // order and may repeat.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is skipped and discarded. This class keeps no store of
            // unknown fields, so writing the message out again drops them.
            input.SkipLastField();
            break;
          case 10: {
            // If a scalar or string tag appears more than once, each read overwrites the previous
            // value, so the last one wins.
            ThisUID1 = input.ReadString();
            break;
          }
          case 18: {
            // A repeated nested-message tag merges into the existing instance instead of replacing
            // it, matching how MergeFrom(other) treats nested messages.
            if (statCollection1_ == null) {
              statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(statCollection1_);
            break;
          }
          case 24: {
            RoundsSinceLastFire1 = input.ReadInt32();
            break;
          }
          case 32: {
            IsEnabled1 = input.ReadBool();
            break;
          }
          case 40: {
            HasFired1 = input.ReadBool();
            break;
          }
          case 48: {
            HasPreFired1 = input.ReadBool();
            break;
          }
          case 56: {
            FiringComplete1 = input.ReadBool();
            break;
          }
          case 66: {
            if (mechComponentRef1_ == null) {
              mechComponentRef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(mechComponentRef1_);
            break;
          }
          case 74: {
            if (vehicleComponentRef1_ == null) {
              vehicleComponentRef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(vehicleComponentRef1_);
            break;
          }
          case 82: {
            if (turretComponentRef1_ == null) {
              turretComponentRef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(turretComponentRef1_);
            break;
          }
          case 90: {
            GUID1 = input.ReadString();
            break;
          }
          // Tag 101 must be read with ReadFloat. Reading it as a varint would misread the four
          // fixed bytes WriteTo produced.
          case 101: {
            AlphaStrikesRemaining1 = input.ReadFloat();
            break;
          }
          case 106: {
            if (createdEffectIDs1_ == null) {
              createdEffectIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(createdEffectIDs1_);
            break;
          }
        }
      }
    }

  }



  /// <summary>
  /// Message with no fields, at descriptor position 551. Every instance is equal to every other,
  /// hashes to 1, writes zero bytes, and parses any input by skipping all of it.
  /// </summary>
  public sealed class IPartIGuidDataContract : pb::IMessage<IPartIGuidDataContract> {
    private static readonly pb::MessageParser<IPartIGuidDataContract> _parser = new pb::MessageParser<IPartIGuidDataContract>(() => new IPartIGuidDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IPartIGuidDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[551]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IPartIGuidDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IPartIGuidDataContract(IPartIGuidDataContract other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IPartIGuidDataContract Clone() {
      return new IPartIGuidDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IPartIGuidDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IPartIGuidDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances of this class are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Always 1, which is consistent with all instances being equal.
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
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IPartIGuidDataContract other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Every tag reaches the default branch, so all incoming fields are read past and
            // discarded.
            input.SkipLastField();
            break;
        }
      }
    }

  }



  /// <summary>
  /// Message with a boolean Yo1 (field 1) and a string GUID1 (field 2), at descriptor position 552;
  /// GUID1 follows the same never-null rule as the weapon message's strings.
  /// </summary>
  public sealed class ClassOneIPartIGuidDataContract : pb::IMessage<ClassOneIPartIGuidDataContract> {
    private static readonly pb::MessageParser<ClassOneIPartIGuidDataContract> _parser = new pb::MessageParser<ClassOneIPartIGuidDataContract>(() => new ClassOneIPartIGuidDataContract());
    private string gUID1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClassOneIPartIGuidDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[552]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClassOneIPartIGuidDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClassOneIPartIGuidDataContract(ClassOneIPartIGuidDataContract other) : this() {
      // Both fields are immutable or value types, so plain assignment makes an independent copy.
      yo1_ = other.yo1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClassOneIPartIGuidDataContract Clone() {
      return new ClassOneIPartIGuidDataContract(this);
    }

    /// <summary>Field number for the "Yo1" field.</summary>
    public const int Yo1FieldNumber = 1;
    private bool yo1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Yo1 {
      get { return yo1_; }
      set {
        yo1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // Rejects null; set "" to clear, which also stops the field from being written.
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClassOneIPartIGuidDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClassOneIPartIGuidDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match; GUID1 is compared by string value.
      if (Yo1 != other.Yo1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field adds to the XOR only when non-default, so a new instance hashes to 1, like the
      // empty message above.
      if (Yo1 != false) hash ^= Yo1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Yo1 != false) {
        // Tag 8 = (1 << 3) | 0, a varint boolean. It is written only when Yo1 is true.
        output.WriteRawTag(8);
        output.WriteBool(Yo1);
      }
      if (GUID1.Length != 0) {
        // Tag 18 = (2 << 3) | 2, a length-delimited string, written only when non-empty.
        output.WriteRawTag(18);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Yo1 != false) {
        // One tag byte plus one byte for true; a false Yo1 adds nothing, matching WriteTo.
        size += 1 + 1;
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClassOneIPartIGuidDataContract other) {
      if (other == null) {
        return;
      }
      // As in the weapon message, a merge only sets Yo1 to true and never back to false, and an
      // empty GUID1 in other leaves this one's value alone.
      if (other.Yo1 != false) {
        Yo1 = other.Yo1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated tag 8 or 18 overwrites the earlier value, so the last occurrence wins.
            Yo1 = input.ReadBool();
            break;
          }
          case 18: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }



  /// <summary>
  /// Same field layout and wire tags as the previous class but a separate type at descriptor
  /// position 553. The bytes of one parse into the other, yet Equals(object) between them is always
  /// false because the cast fails.
  /// </summary>
  public sealed class ClassTwoIPartIGuidDataContract : pb::IMessage<ClassTwoIPartIGuidDataContract> {
    private static readonly pb::MessageParser<ClassTwoIPartIGuidDataContract> _parser = new pb::MessageParser<ClassTwoIPartIGuidDataContract>(() => new ClassTwoIPartIGuidDataContract());
    private string gUID1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClassTwoIPartIGuidDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[553]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClassTwoIPartIGuidDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClassTwoIPartIGuidDataContract(ClassTwoIPartIGuidDataContract other) : this() {
      // Plain assignment is enough here, for the same reasons as in the previous class's copy
      // constructor.
      yo1_ = other.yo1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClassTwoIPartIGuidDataContract Clone() {
      return new ClassTwoIPartIGuidDataContract(this);
    }

    /// <summary>Field number for the "Yo1" field.</summary>
    public const int Yo1FieldNumber = 1;
    private bool yo1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Yo1 {
      get { return yo1_; }
      set {
        yo1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClassTwoIPartIGuidDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClassTwoIPartIGuidDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Yo1 != other.Yo1) return false;
      // GUID1 is compared by string value, so a clone with the same text still matches.
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Yo1 != false) hash ^= Yo1.GetHashCode();
      // Default values are left out of the hash, matching the write rule.
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 for the boolean field 1, written only when true.
      if (Yo1 != false) {
        output.WriteRawTag(8);
        output.WriteBool(Yo1);
      }
      if (GUID1.Length != 0) {
        // Tag 18 for the string field 2, written only when non-empty.
        output.WriteRawTag(18);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Yo1 != false) {
        size += 1 + 1;
      }
      if (GUID1.Length != 0) {
        // One tag byte plus the string's length prefix and UTF-8 bytes, as computed by
        // ComputeStringSize.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClassTwoIPartIGuidDataContract other) {
      if (other == null) {
        return;
      }
      if (other.Yo1 != false) {
        Yo1 = other.Yo1;
      }
      // Empty strings in other are ignored, so a merge cannot clear GUID1.
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Fields this class does not define are discarded while reading.
            input.SkipLastField();
            break;
          case 8: {
            // The same layout as the previous class: tag 8 holds Yo1 and tag 18 holds GUID1, and
            // the last occurrence of each wins.
            Yo1 = input.ReadBool();
            break;
          }
          case 18: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion
