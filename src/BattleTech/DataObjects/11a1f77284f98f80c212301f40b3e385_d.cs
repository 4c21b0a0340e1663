/*
 * Five protobuf message classes that hold effect settings: a FlattenedArray tag list, five
 * EnumMember target fields, two int32 per-tick values, a string name, and an EnumMember with an
 * int and a float modifier. Each class follows one pattern: a static parser and a descriptor
 * looked up by index in DataObjectsReflection, a copy constructor behind Clone, field-by-field
 * Equals and GetHashCode, WriteTo and CalculateSize for encoding, and two MergeFrom overloads for
 * combining and decoding. Scalar fields at 0 or empty are left out of the encoding and ignored by
 * MergeFrom. Message-typed fields stay null until set, and merging combines them with the existing
 * value instead of replacing it. Instances share no state beyond each class's static parser.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace BattleTech.DataObjects {

  /// <summary>
  ///*
  /// 
  /// Effect Data
  /// 
  ///</summary>
  public sealed class TagEffectDataDataContract : pb::IMessage<TagEffectDataDataContract> {
    /// <summary>
    /// Shared parser whose factory builds an empty instance; parsing fills that instance through
    /// MergeFrom(CodedInputStream), so no other setup is needed before decoding.
    /// </summary>
    private static readonly pb::MessageParser<TagEffectDataDataContract> _parser = new pb::MessageParser<TagEffectDataDataContract>(() => new TagEffectDataDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TagEffectDataDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 623 into the reflection descriptor's message list, with the following classes using
      // 624 to 627; each index has to stay in step with the order of messages in that descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[623]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Lets code that holds only an IMessage reach the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TagEffectDataDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TagEffectDataDataContract(TagEffectDataDataContract other) : this() {
      // A null TagList1 stays null in the copy; otherwise the copy holds what FlattenedArray.Clone
      // returns instead of the source's reference, so reassigning TagList1 on either object leaves
      // the other untouched.
      TagList1 = other.tagList1_ != null ? other.TagList1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TagEffectDataDataContract Clone() {
      // Routes through the copy constructor, so any field added later must be copied there for
      // Clone to carry it.
      return new TagEffectDataDataContract(this);
    }

    public const int TagList1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo, CalculateSize, GetHashCode and both MergeFrom
    /// overloads test this field for null rather than checking for an empty message.
    /// </summary>
    private FlattenedArray tagList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray TagList1 {
      get { return tagList1_; }
      set {
        tagList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of another type into null, which the typed overload then
      // rejects.
      return Equals(other as TagEffectDataDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TagEffectDataDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-cuts the field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Static object.Equals counts two null lists as equal, one null as unequal, and otherwise
      // calls FlattenedArray's Equals.
      if (!object.Equals(TagList1, other.TagList1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seed 1 is XORed with the hash of each set field; with TagList1 null the result stays 1, so
      // every empty instance hashes alike.
      int hash = 1;
      if (tagList1_ != null) hash ^= TagList1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging, not the binary wire format that WriteTo emits.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (tagList1_ != null) {
        // Tag 10 is field number 1 times 8 plus wire type 2 (length-delimited), the framing used
        // for a nested message.
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's length as a varint and then its bytes.
        output.WriteMessage(TagList1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (tagList1_ != null) {
        // One byte for tag 10, since any field number below 16 fits in a one-byte tag, plus the
        // length prefix and body counted by ComputeMessageSize; a 5-byte nested message gives 1 +
        // 1 + 5 = 7. This sum must match exactly what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TagList1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TagEffectDataDataContract other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      if (other.tagList1_ != null) {
        // An empty target is created first so the nested MergeFrom combines both lists field by
        // field instead of this instance taking the other's reference.
        if (tagList1_ == null) {
          tagList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TagList1.MergeFrom(other.TagList1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including field 1 sent with a wire type other than 2, are skipped and
            // not kept, so re-encoding this instance leaves them out.
            input.SkipLastField();
            break;
          case 10: {
            if (tagList1_ == null) {
              tagList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // A second field-1 record merges into the list already read rather than replacing it,
            // which is the protobuf rule for message fields.
            input.ReadMessage(tagList1_);
            break;
          }
        }
      }
    }

  }


  /// <summary>
  ///*
  /// 
  /// Effect Data
  /// 
  ///</summary>
  public sealed class FloatieEffectDataDataContract : pb::IMessage<FloatieEffectDataDataContract> {
    /// <summary>
    /// Parser for a message holding up to five EnumMember references, fields 1 to 5, each of which
    /// may be null.
    /// </summary>
    private static readonly pb::MessageParser<FloatieEffectDataDataContract> _parser = new pb::MessageParser<FloatieEffectDataDataContract>(() => new FloatieEffectDataDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FloatieEffectDataDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[624]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FloatieEffectDataDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FloatieEffectDataDataContract(FloatieEffectDataDataContract other) : this() {
      // Each of the five references is cloned on its own and any null stays null, so a partly
      // filled source gives an equally partial copy.
      TargetCollection1 = other.targetCollection1_ != null ? other.TargetCollection1.Clone() : null;
      TargetWeaponCategory1 = other.targetWeaponCategory1_ != null ? other.TargetWeaponCategory1.Clone() : null;
      TargetWeaponType1 = other.targetWeaponType1_ != null ? other.TargetWeaponType1.Clone() : null;
      TargetAmmoCategory1 = other.targetAmmoCategory1_ != null ? other.TargetAmmoCategory1.Clone() : null;
      TargetWeaponSubType1 = other.targetWeaponSubType1_ != null ? other.TargetWeaponSubType1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FloatieEffectDataDataContract Clone() {
      return new FloatieEffectDataDataContract(this);
    }

    /// <summary>
    /// WriteTo and the read switch use the literal tags 10, 18, 26, 34 and 42 (field number times 8
    /// plus 2), not these constants, so changing a constant alone does not change the encoding.
    /// </summary>
    public const int TargetCollection1FieldNumber = 1;
    private global::BattleTech.DataObjects.EnumMember targetCollection1_;
    public const int TargetWeaponCategory1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember targetWeaponCategory1_;
    public const int TargetWeaponType1FieldNumber = 3;
    private global::BattleTech.DataObjects.EnumMember targetWeaponType1_;
    public const int TargetAmmoCategory1FieldNumber = 4;
    private global::BattleTech.DataObjects.EnumMember targetAmmoCategory1_;
    public const int TargetWeaponSubType1FieldNumber = 5;
    private global::BattleTech.DataObjects.EnumMember targetWeaponSubType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember TargetCollection1 {
      get { return targetCollection1_; }
      set {
        targetCollection1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember TargetWeaponCategory1 {
      get { return targetWeaponCategory1_; }
      set {
        targetWeaponCategory1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember TargetWeaponType1 {
      get { return targetWeaponType1_; }
      set {
        targetWeaponType1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember TargetAmmoCategory1 {
      get { return targetAmmoCategory1_; }
      set {
        targetAmmoCategory1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember TargetWeaponSubType1 {
      get { return targetWeaponSubType1_; }
      set {
        targetWeaponSubType1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FloatieEffectDataDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FloatieEffectDataDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The first pair that differs returns false; instances are equal only when each of the five
      // pairs is both null or Equals-equal.
      if (!object.Equals(TargetCollection1, other.TargetCollection1)) return false;
      if (!object.Equals(TargetWeaponCategory1, other.TargetWeaponCategory1)) return false;
      if (!object.Equals(TargetWeaponType1, other.TargetWeaponType1)) return false;
      if (!object.Equals(TargetAmmoCategory1, other.TargetAmmoCategory1)) return false;
      if (!object.Equals(TargetWeaponSubType1, other.TargetWeaponSubType1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR ignores order, so instances with the same field hashes in different slots collide;
      // Equals still tells them apart.
      if (targetCollection1_ != null) hash ^= TargetCollection1.GetHashCode();
      if (targetWeaponCategory1_ != null) hash ^= TargetWeaponCategory1.GetHashCode();
      if (targetWeaponType1_ != null) hash ^= TargetWeaponType1.GetHashCode();
      if (targetAmmoCategory1_ != null) hash ^= TargetAmmoCategory1.GetHashCode();
      if (targetWeaponSubType1_ != null) hash ^= TargetWeaponSubType1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Set fields are written in ascending field-number order as tag then length-prefixed body;
      // with all five null the message encodes to zero bytes.
      if (targetCollection1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TargetCollection1);
      }
      if (targetWeaponCategory1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TargetWeaponCategory1);
      }
      if (targetWeaponType1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(TargetWeaponType1);
      }
      if (targetAmmoCategory1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(TargetAmmoCategory1);
      }
      if (targetWeaponSubType1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(TargetWeaponSubType1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (targetCollection1_ != null) {
        // With only TargetWeaponType1 set and a 2-byte body, the total is 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetCollection1);
      }
      if (targetWeaponCategory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetWeaponCategory1);
      }
      if (targetWeaponType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetWeaponType1);
      }
      if (targetAmmoCategory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetAmmoCategory1);
      }
      if (targetWeaponSubType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetWeaponSubType1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FloatieEffectDataDataContract other) {
      if (other == null) {
        return;
      }
      // Each field is handled on its own: a null field in the source leaves this instance's value
      // untouched, and a set one is merged into an existing or freshly created EnumMember.
      if (other.targetCollection1_ != null) {
        if (targetCollection1_ == null) {
          targetCollection1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        TargetCollection1.MergeFrom(other.TargetCollection1);
      }
      if (other.targetWeaponCategory1_ != null) {
        if (targetWeaponCategory1_ == null) {
          targetWeaponCategory1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        TargetWeaponCategory1.MergeFrom(other.TargetWeaponCategory1);
      }
      if (other.targetWeaponType1_ != null) {
        if (targetWeaponType1_ == null) {
          targetWeaponType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        TargetWeaponType1.MergeFrom(other.TargetWeaponType1);
      }
      if (other.targetAmmoCategory1_ != null) {
        if (targetAmmoCategory1_ == null) {
          targetAmmoCategory1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        TargetAmmoCategory1.MergeFrom(other.TargetAmmoCategory1);
      }
      if (other.targetWeaponSubType1_ != null) {
        if (targetWeaponSubType1_ == null) {
          targetWeaponSubType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        TargetWeaponSubType1.MergeFrom(other.TargetWeaponSubType1);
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
          // Tags 10 to 42 in steps of 8 are fields 1 to 5, all wire type 2; any tag outside these
          // five goes to the default branch.
          case 10: {
            if (targetCollection1_ == null) {
              targetCollection1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // ReadMessage reads the length prefix and merges exactly that many bytes into the
            // target.
            input.ReadMessage(targetCollection1_);
            break;
          }
          case 18: {
            if (targetWeaponCategory1_ == null) {
              targetWeaponCategory1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(targetWeaponCategory1_);
            break;
          }
          case 26: {
            if (targetWeaponType1_ == null) {
              targetWeaponType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(targetWeaponType1_);
            break;
          }
          case 34: {
            if (targetAmmoCategory1_ == null) {
              targetAmmoCategory1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(targetAmmoCategory1_);
            break;
          }
          case 42: {
            if (targetWeaponSubType1_ == null) {
              targetWeaponSubType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(targetWeaponSubType1_);
            break;
          }
        }
      }
    }

  }


  /// <summary>
  ///*
  /// 
  /// Effect Data
  /// 
  ///</summary>
  public sealed class ActorBurningEffectDataDataContract : pb::IMessage<ActorBurningEffectDataDataContract> {
    /// <summary>
    /// Parser for a message with two int32 fields, both 0 when unset.
    /// </summary>
    private static readonly pb::MessageParser<ActorBurningEffectDataDataContract> _parser = new pb::MessageParser<ActorBurningEffectDataDataContract>(() => new ActorBurningEffectDataDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActorBurningEffectDataDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[625]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorBurningEffectDataDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorBurningEffectDataDataContract(ActorBurningEffectDataDataContract other) : this() {
      // Plain value copy, since there are no references to clone.
      damagePerTick1_ = other.damagePerTick1_;
      heatPerTick1_ = other.heatPerTick1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorBurningEffectDataDataContract Clone() {
      return new ActorBurningEffectDataDataContract(this);
    }

    public const int DamagePerTick1FieldNumber = 1;
    private int damagePerTick1_;
    public const int HeatPerTick1FieldNumber = 2;
    private int heatPerTick1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DamagePerTick1 {
      get { return damagePerTick1_; }
      set {
        damagePerTick1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeatPerTick1 {
      get { return heatPerTick1_; }
      set {
        heatPerTick1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActorBurningEffectDataDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActorBurningEffectDataDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the values directly; a field explicitly set to 0 equals one never set.
      if (DamagePerTick1 != other.DamagePerTick1) return false;
      if (HeatPerTick1 != other.HeatPerTick1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, as in the encoding; for DamagePerTick1 = 5 and HeatPerTick1 = 0
      // the hash is 1 ^ 5 = 4, because an int hashes to its own value.
      if (DamagePerTick1 != 0) hash ^= DamagePerTick1.GetHashCode();
      if (HeatPerTick1 != 0) hash ^= HeatPerTick1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A value of 0 is never written, so after a round trip 0 and unset cannot be told apart.
      if (DamagePerTick1 != 0) {
        // Tag 8 is field 1 with wire type 0 (varint); tag 16 below is field 2 with the same wire
        // type.
        output.WriteRawTag(8);
        output.WriteInt32(DamagePerTick1);
      }
      if (HeatPerTick1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeatPerTick1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DamagePerTick1 != 0) {
        // ComputeInt32Size counts varint bytes: 300 needs 2 bytes, so the field costs 3 in total,
        // while a negative value is sign-extended to 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DamagePerTick1);
      }
      if (HeatPerTick1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeatPerTick1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActorBurningEffectDataDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can never reset a field to 0; set the property
      // directly for that.
      if (other.DamagePerTick1 != 0) {
        DamagePerTick1 = other.DamagePerTick1;
      }
      if (other.HeatPerTick1 != 0) {
        HeatPerTick1 = other.HeatPerTick1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // For these scalar fields a later occurrence of the same tag overwrites the earlier one, so
      // the last value in the stream wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // ReadInt32 decodes a varint and keeps its low 32 bits.
            DamagePerTick1 = input.ReadInt32();
            break;
          }
          case 16: {
            HeatPerTick1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


  /// <summary>
  ///*
  /// 
  /// Effect Data
  /// 
  ///</summary>
  public sealed class VFXEffectDataDataContract : pb::IMessage<VFXEffectDataDataContract> {
    /// <summary>
    /// Parser for a message with a single string field.
    /// </summary>
    private static readonly pb::MessageParser<VFXEffectDataDataContract> _parser = new pb::MessageParser<VFXEffectDataDataContract>(() => new VFXEffectDataDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VFXEffectDataDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[626]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VFXEffectDataDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VFXEffectDataDataContract(VFXEffectDataDataContract other) : this() {
      // Strings are immutable, so sharing the reference gives an independent copy.
      vfxName1_ = other.vfxName1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VFXEffectDataDataContract Clone() {
      return new VFXEffectDataDataContract(this);
    }

    public const int VfxName1FieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, which lets the Length checks below run without a
    /// null test.
    /// </summary>
    private string vfxName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VfxName1 {
      get { return vfxName1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the field never holds null and an
        // empty string stands for unset.
        vfxName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VFXEffectDataDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VFXEffectDataDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality compares content ordinally, not references.
      if (VfxName1 != other.VfxName1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty name adds nothing, so such an instance hashes to 1 like a new one.
      if (VfxName1.Length != 0) hash ^= VfxName1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty name writes no bytes at all.
      if (VfxName1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(VfxName1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (VfxName1.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint prefix, so a 10-character
        // ASCII name costs 1 + 1 + 10 = 12 bytes; characters outside ASCII take more than one byte
        // each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VfxName1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VFXEffectDataDataContract other) {
      if (other == null) {
        return;
      }
      // An empty name in the source leaves this instance's name unchanged, so merging cannot clear
      // it.
      if (other.VfxName1.Length != 0) {
        VfxName1 = other.VfxName1;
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
            // Assigns through the property, so the value passes the same null check as any
            // caller's.
            VfxName1 = input.ReadString();
            break;
          }
        }
      }
    }

  }


  /// <summary>
  ///*
  /// 
  /// Effect Data
  /// 
  ///</summary>
  public sealed class InstantModEffectDataDataContract : pb::IMessage<InstantModEffectDataDataContract> {
    /// <summary>
    /// Parser for a message combining an EnumMember reference, an int32 and a float.
    /// </summary>
    private static readonly pb::MessageParser<InstantModEffectDataDataContract> _parser = new pb::MessageParser<InstantModEffectDataDataContract>(() => new InstantModEffectDataDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InstantModEffectDataDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[627]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InstantModEffectDataDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InstantModEffectDataDataContract(InstantModEffectDataDataContract other) : this() {
      // Mixes both copy styles: the EnumMember goes through Clone with null kept as null, while
      // the int and float are copied by value.
      TargetStat1 = other.targetStat1_ != null ? other.TargetStat1.Clone() : null;
      intMod1_ = other.intMod1_;
      floatMod1_ = other.floatMod1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InstantModEffectDataDataContract Clone() {
      return new InstantModEffectDataDataContract(this);
    }

    public const int TargetStat1FieldNumber = 1;
    private global::BattleTech.DataObjects.EnumMember targetStat1_;
    public const int IntMod1FieldNumber = 2;
    private int intMod1_;
    public const int FloatMod1FieldNumber = 3;
    private float floatMod1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember TargetStat1 {
      get { return targetStat1_; }
      set {
        targetStat1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IntMod1 {
      get { return intMod1_; }
      set {
        intMod1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FloatMod1 {
      get { return floatMod1_; }
      set {
        floatMod1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as InstantModEffectDataDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InstantModEffectDataDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(TargetStat1, other.TargetStat1)) return false;
      if (IntMod1 != other.IntMod1) return false;
      // Float inequality means a NaN FloatMod1 never matches another instance's NaN; only the
      // reference check above makes an instance holding NaN equal to itself.
      if (FloatMod1 != other.FloatMod1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (targetStat1_ != null) hash ^= TargetStat1.GetHashCode();
      if (IntMod1 != 0) hash ^= IntMod1.GetHashCode();
      // With only IntMod1 = 3 set the hash is 1 ^ 3 = 2; a FloatMod1 of 0F adds nothing.
      if (FloatMod1 != 0F) hash ^= FloatMod1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (targetStat1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TargetStat1);
      }
      if (IntMod1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IntMod1);
      }
      if (FloatMod1 != 0F) {
        // Tag 29 is field 3 times 8 plus wire type 5, a fixed 32-bit value.
        output.WriteRawTag(29);
        // WriteFloat writes the 4 bytes of the IEEE 754 value in little-endian order.
        output.WriteFloat(FloatMod1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (targetStat1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetStat1);
      }
      if (IntMod1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntMod1);
      }
      if (FloatMod1 != 0F) {
        // A float always takes 4 bytes plus the 1-byte tag whatever its value, so no compute call
        // is needed.
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InstantModEffectDataDataContract other) {
      if (other == null) {
        return;
      }
      if (other.targetStat1_ != null) {
        if (targetStat1_ == null) {
          targetStat1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        // The other's TargetStat1 is merged into this one's, creating an empty EnumMember first
        // when this side is null.
        TargetStat1.MergeFrom(other.TargetStat1);
      }
      if (other.IntMod1 != 0) {
        IntMod1 = other.IntMod1;
      }
      // Any non-zero float overwrites, NaN included since NaN != 0F is true; 0F leaves the current
      // value.
      if (other.FloatMod1 != 0F) {
        FloatMod1 = other.FloatMod1;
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
            if (targetStat1_ == null) {
              targetStat1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(targetStat1_);
            break;
          }
          case 16: {
            IntMod1 = input.ReadInt32();
            break;
          }
          // Must match the tag WriteTo emits; a field 3 sent with another wire type falls to the
          // default branch and is skipped.
          case 29: {
            // ReadFloat reads exactly 4 bytes, so no length prefix is involved.
            FloatMod1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
