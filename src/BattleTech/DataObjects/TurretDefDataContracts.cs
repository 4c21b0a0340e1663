/*
 * Holds two proto3 message records and turns them to and from the protobuf binary wire format: one
 * has eight fields (strings, two nested EnumMember messages, a bool and an int), the other has
 * seven (strings, two ints and a nested NestedClass message). Both classes work the same way. Each
 * property holds one field, and any field left at its default (empty string, false, 0 or null) is
 * left out of WriteTo, CalculateSize, GetHashCode and MergeFrom. The static Parser builds an empty
 * instance and fills it through MergeFrom(CodedInputStream). WriteTo and CalculateSize must test
 * the same conditions, because the size is used as the length prefix when the message is nested in
 * another one.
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
  /// Message with eight fields, numbered 1 to 8; each field number is fixed in the wire tags used
  /// in WriteTo, CalculateSize and MergeFrom(CodedInputStream), so renumbering a field means
  /// changing all three.
  /// </summary>
  public sealed class TurretComponentRefDataContract : pb::IMessage<TurretComponentRefDataContract> {
    /// <summary>
    /// One shared parser per type; its factory makes a blank instance, and parsing then merges the
    /// input bytes into that instance.
    /// </summary>
    private static readonly pb::MessageParser<TurretComponentRefDataContract> _parser = new pb::MessageParser<TurretComponentRefDataContract>(() => new TurretComponentRefDataContract());
    public static pb::MessageParser<TurretComponentRefDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by position in the reflection descriptor's message list,
      // so the index must match this message's place there or reflection and JSON formatting will
      // describe the wrong type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[379]; }
    }

    /// <summary>
    /// Explicit interface member so code that works on any IMessage can reach the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurretComponentRefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurretComponentRefDataContract(TurretComponentRefDataContract other) : this() {
      // Strings, the bool and the int are assigned directly; strings are immutable, so sharing
      // them between the two instances is harmless.
      componentDefID1_ = other.componentDefID1_;
      // A nested message is replaced by the result of its own Clone, so later changes to the
      // copy's DamageLevel1 do not reach through a shared reference; a null stays null.
      DamageLevel1 = other.damageLevel1_ != null ? other.DamageLevel1.Clone() : null;
      prefabName1_ = other.prefabName1_;
      hasPrefabName1_ = other.hasPrefabName1_;
      simGameUID1_ = other.simGameUID1_;
      ComponentDefType1 = other.componentDefType1_ != null ? other.ComponentDefType1.Clone() : null;
      hardpointSlot1_ = other.hardpointSlot1_;
      gUID1_ = other.gUID1_;
    }

    public TurretComponentRefDataContract Clone() {
      return new TurretComponentRefDataContract(this);
    }

    /// <summary>Field number for the "ComponentDefID1" field.</summary>
    public const int ComponentDefID1FieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so the Length checks elsewhere never meet a
    /// null reference.
    /// </summary>
    private string componentDefID1_ = "";
    public string ComponentDefID1 {
      get { return componentDefID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null invariant;
        // assign "" to clear the field.
        componentDefID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DamageLevel1" field.</summary>
    public const int DamageLevel1FieldNumber = 2;
    /// <summary>
    /// Null means the field is absent: nothing is written for it, and MergeFrom creates an instance
    /// only when the incoming data has one.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember damageLevel1_;
    public global::BattleTech.DataObjects.EnumMember DamageLevel1 {
      get { return damageLevel1_; }
      set {
        damageLevel1_ = value;
      }
    }

    /// <summary>Field number for the "PrefabName1" field.</summary>
    public const int PrefabName1FieldNumber = 3;
    private string prefabName1_ = "";
    public string PrefabName1 {
      get { return prefabName1_; }
      set {
        prefabName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HasPrefabName1" field.</summary>
    public const int HasPrefabName1FieldNumber = 4;
    /// <summary>
    /// Only true is ever written; false is the default and adds nothing to the output.
    /// </summary>
    private bool hasPrefabName1_;
    public bool HasPrefabName1 {
      get { return hasPrefabName1_; }
      set {
        hasPrefabName1_ = value;
      }
    }

    /// <summary>Field number for the "SimGameUID1" field.</summary>
    public const int SimGameUID1FieldNumber = 5;
    private string simGameUID1_ = "";
    public string SimGameUID1 {
      get { return simGameUID1_; }
      set {
        simGameUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ComponentDefType1" field.</summary>
    public const int ComponentDefType1FieldNumber = 6;
    private global::BattleTech.DataObjects.EnumMember componentDefType1_;
    public global::BattleTech.DataObjects.EnumMember ComponentDefType1 {
      get { return componentDefType1_; }
      set {
        componentDefType1_ = value;
      }
    }

    /// <summary>Field number for the "HardpointSlot1" field.</summary>
    public const int HardpointSlot1FieldNumber = 7;
    /// <summary>
    /// Zero is treated as unset and not written; a negative value is encoded as a sign-extended
    /// varint and takes 10 bytes.
    /// </summary>
    private int hardpointSlot1_;
    public int HardpointSlot1 {
      get { return hardpointSlot1_; }
      set {
        hardpointSlot1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 8;
    private string gUID1_ = "";
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TurretComponentRefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TurretComponentRefDataContract other) {
      // A null argument is never equal; the next check is a shortcut for comparing an instance
      // with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ComponentDefID1 != other.ComponentDefID1) return false;
      // object.Equals returns true when both sides are null, false when only one is, and otherwise
      // calls EnumMember's own Equals.
      if (!object.Equals(DamageLevel1, other.DamageLevel1)) return false;
      if (PrefabName1 != other.PrefabName1) return false;
      if (HasPrefabName1 != other.HasPrefabName1) return false;
      if (SimGameUID1 != other.SimGameUID1) return false;
      if (!object.Equals(ComponentDefType1, other.ComponentDefType1)) return false;
      if (HardpointSlot1 != other.HardpointSlot1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field only, so two instances that
      // Equals treats as equal always get the same hash; an all-default instance hashes to 1.
      int hash = 1;
      if (ComponentDefID1.Length != 0) hash ^= ComponentDefID1.GetHashCode();
      if (damageLevel1_ != null) hash ^= DamageLevel1.GetHashCode();
      if (PrefabName1.Length != 0) hash ^= PrefabName1.GetHashCode();
      if (HasPrefabName1 != false) hash ^= HasPrefabName1.GetHashCode();
      if (SimGameUID1.Length != 0) hash ^= SimGameUID1.GetHashCode();
      if (componentDefType1_ != null) hash ^= ComponentDefType1.GetHashCode();
      if (HardpointSlot1 != 0) hash ^= HardpointSlot1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, not a stable format to parse.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and each field is skipped when it
      // holds its default.
      if (ComponentDefID1.Length != 0) {
        // A wire tag is (field number << 3) | wire type; 10 is field 1 with wire type 2
        // (length-delimited), and it fits in one byte because the field number is below 16.
        output.WriteRawTag(10);
        output.WriteString(ComponentDefID1);
      }
      if (damageLevel1_ != null) {
        // Tag 18 is field 2, length-delimited; WriteMessage writes the nested message's size and
        // then its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(DamageLevel1);
      }
      if (PrefabName1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PrefabName1);
      }
      if (HasPrefabName1 != false) {
        // Tag 32 is field 4 with wire type 0 (varint), the form used for bool and int32.
        output.WriteRawTag(32);
        output.WriteBool(HasPrefabName1);
      }
      if (SimGameUID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(SimGameUID1);
      }
      if (componentDefType1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ComponentDefType1);
      }
      if (HardpointSlot1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(HardpointSlot1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly what WriteTo emits, field by field and under the same conditions, or a
      // length prefix built from this value will not match the bytes written.
      int size = 0;
      if (ComponentDefID1.Length != 0) {
        // One byte for the tag, plus the string's length prefix and UTF-8 bytes; for "abc" that is
        // 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ComponentDefID1);
      }
      if (damageLevel1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DamageLevel1);
      }
      if (PrefabName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PrefabName1);
      }
      if (HasPrefabName1 != false) {
        // One tag byte and one byte for the value true.
        size += 1 + 1;
      }
      if (SimGameUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SimGameUID1);
      }
      if (componentDefType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComponentDefType1);
      }
      if (HardpointSlot1 != 0) {
        // For example, 3 costs 1 + 1 = 2 bytes, while -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HardpointSlot1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TurretComponentRefDataContract other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging an instance with an empty ComponentDefID1
      // keeps the current value.
      if (other.ComponentDefID1.Length != 0) {
        ComponentDefID1 = other.ComponentDefID1;
      }
      if (other.damageLevel1_ != null) {
        // Nested messages are merged into the existing instance, creating one first if needed,
        // rather than replaced, so subfields the incoming message does not set are kept.
        if (damageLevel1_ == null) {
          damageLevel1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DamageLevel1.MergeFrom(other.DamageLevel1);
      }
      if (other.PrefabName1.Length != 0) {
        PrefabName1 = other.PrefabName1;
      }
      // Because only true is copied, a merge can never turn HasPrefabName1 from true back to
      // false.
      if (other.HasPrefabName1 != false) {
        HasPrefabName1 = other.HasPrefabName1;
      }
      if (other.SimGameUID1.Length != 0) {
        SimGameUID1 = other.SimGameUID1;
      }
      if (other.componentDefType1_ != null) {
        if (componentDefType1_ == null) {
          componentDefType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ComponentDefType1.MergeFrom(other.ComponentDefType1);
      }
      if (other.HardpointSlot1 != 0) {
        HardpointSlot1 = other.HardpointSlot1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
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
            // Unknown tags, including fields this class does not define, are read past and
            // dropped, so parsing does not fail on them but they are lost if the message is
            // written out again.
            input.SkipLastField();
            break;
          case 10: {
            // If the same tag appears more than once, the last value wins for strings and scalars.
            ComponentDefID1 = input.ReadString();
            break;
          }
          case 18: {
            // A repeated tag 18 merges into the EnumMember already read instead of replacing it,
            // as the protobuf rules for message fields require.
            if (damageLevel1_ == null) {
              damageLevel1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(damageLevel1_);
            break;
          }
          case 26: {
            PrefabName1 = input.ReadString();
            break;
          }
          case 32: {
            HasPrefabName1 = input.ReadBool();
            break;
          }
          case 42: {
            SimGameUID1 = input.ReadString();
            break;
          }
          case 50: {
            if (componentDefType1_ == null) {
              componentDefType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(componentDefType1_);
            break;
          }
          case 56: {
            // Tag 56 is field 7 as a varint; ReadInt32 turns a 10-byte negative encoding back into
            // a negative int.
            HardpointSlot1 = input.ReadInt32();
            break;
          }
          case 66: {
            // Tag 66 is field 8, length-delimited.
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with seven fields, numbered 1 to 7; tag numbers depend only on field number and wire
  /// type within a message, so tag 50 here means GUID1 while in the other class it means
  /// ComponentDefType1.
  /// </summary>
  public sealed class TurretDefDataContract : pb::IMessage<TurretDefDataContract> {
    private static readonly pb::MessageParser<TurretDefDataContract> _parser = new pb::MessageParser<TurretDefDataContract>(() => new TurretDefDataContract());
    public static pb::MessageParser<TurretDefDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Same lookup by position as the other class, one entry further on in the message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[380]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurretDefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurretDefDataContract(TurretDefDataContract other) : this() {
      // Copies every field; only Description1 goes through a Clone call, and a null stays null.
      chassisID1_ = other.chassisID1_;
      battleValue1_ = other.battleValue1_;
      version1_ = other.version1_;
      // The nested NestedClass is replaced by its own Clone so the copy does not share it with the
      // source.
      Description1 = other.description1_ != null ? other.Description1.Clone() : null;
      heraldryID1_ = other.heraldryID1_;
      gUID1_ = other.gUID1_;
      paintTextureID1_ = other.paintTextureID1_;
    }

    public TurretDefDataContract Clone() {
      return new TurretDefDataContract(this);
    }

    /// <summary>Field number for the "ChassisID1" field.</summary>
    public const int ChassisID1FieldNumber = 1;
    private string chassisID1_ = "";
    public string ChassisID1 {
      get { return chassisID1_; }
      set {
        // Rejects null with ArgumentNullException; the empty string counts as unset.
        chassisID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BattleValue1" field.</summary>
    public const int BattleValue1FieldNumber = 2;
    /// <summary>
    /// Zero counts as unset, so a stored value of 0 and a value that was never set give the same
    /// bytes and compare equal.
    /// </summary>
    private int battleValue1_;
    public int BattleValue1 {
      get { return battleValue1_; }
      set {
        battleValue1_ = value;
      }
    }

    /// <summary>Field number for the "Version1" field.</summary>
    public const int Version1FieldNumber = 3;
    private int version1_;
    public int Version1 {
      get { return version1_; }
      set {
        version1_ = value;
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 4;
    /// <summary>
    /// Null means absent; this is the only field whose default is null rather than an empty string
    /// or zero.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass description1_;
    public global::BattleTech.DataObjects.NestedClass Description1 {
      get { return description1_; }
      set {
        description1_ = value;
      }
    }

    /// <summary>Field number for the "HeraldryID1" field.</summary>
    public const int HeraldryID1FieldNumber = 5;
    private string heraldryID1_ = "";
    public string HeraldryID1 {
      get { return heraldryID1_; }
      set {
        heraldryID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 6;
    private string gUID1_ = "";
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PaintTextureID1" field.</summary>
    public const int PaintTextureID1FieldNumber = 7;
    private string paintTextureID1_ = "";
    public string PaintTextureID1 {
      get { return paintTextureID1_; }
      set {
        paintTextureID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TurretDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TurretDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChassisID1 != other.ChassisID1) return false;
      if (BattleValue1 != other.BattleValue1) return false;
      if (Version1 != other.Version1) return false;
      // Equal when both are null or when NestedClass's own Equals agrees.
      if (!object.Equals(Description1, other.Description1)) return false;
      if (HeraldryID1 != other.HeraldryID1) return false;
      if (GUID1 != other.GUID1) return false;
      if (PaintTextureID1 != other.PaintTextureID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs in the hash of each non-default field, starting at 1, in step with the fields Equals
      // compares.
      int hash = 1;
      if (ChassisID1.Length != 0) hash ^= ChassisID1.GetHashCode();
      if (BattleValue1 != 0) hash ^= BattleValue1.GetHashCode();
      if (Version1 != 0) hash ^= Version1.GetHashCode();
      if (description1_ != null) hash ^= Description1.GetHashCode();
      if (HeraldryID1.Length != 0) hash ^= HeraldryID1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (PaintTextureID1.Length != 0) hash ^= PaintTextureID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChassisID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ChassisID1);
      }
      if (BattleValue1 != 0) {
        // Tag 16 is field 2 as a varint and tag 24 below is field 3; both are written with
        // WriteInt32, so negative values take 10 bytes.
        output.WriteRawTag(16);
        output.WriteInt32(BattleValue1);
      }
      if (Version1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Version1);
      }
      if (description1_ != null) {
        // Tag 34 is field 4, length-delimited; the nested message's size comes from its own
        // CalculateSize.
        output.WriteRawTag(34);
        output.WriteMessage(Description1);
      }
      if (HeraldryID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(HeraldryID1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GUID1);
      }
      if (PaintTextureID1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(PaintTextureID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChassisID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChassisID1);
      }
      if (BattleValue1 != 0) {
        // ComputeInt32Size gives the varint length, from 1 byte for 0 to 127 up to 10 bytes for
        // any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleValue1);
      }
      if (Version1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
      }
      if (description1_ != null) {
        // One tag byte plus the nested message's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
      }
      if (HeraldryID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeraldryID1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (PaintTextureID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PaintTextureID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TurretDefDataContract other) {
      if (other == null) {
        return;
      }
      // Non-default values overwrite; empty strings and zeros in the incoming message leave
      // current values as they are.
      if (other.ChassisID1.Length != 0) {
        ChassisID1 = other.ChassisID1;
      }
      if (other.BattleValue1 != 0) {
        BattleValue1 = other.BattleValue1;
      }
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      // Merges Description1 field by field into the existing instance, creating it only when the
      // incoming one is present.
      if (other.description1_ != null) {
        if (description1_ == null) {
          description1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Description1.MergeFrom(other.Description1);
      }
      if (other.HeraldryID1.Length != 0) {
        HeraldryID1 = other.HeraldryID1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.PaintTextureID1.Length != 0) {
        PaintTextureID1 = other.PaintTextureID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag after tag until the input is used up; the order of tags in the input does not
      // matter.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this class does not know are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            ChassisID1 = input.ReadString();
            break;
          }
          case 16: {
            BattleValue1 = input.ReadInt32();
            break;
          }
          case 24: {
            Version1 = input.ReadInt32();
            break;
          }
          case 34: {
            // A second tag 34 in the same input merges into the NestedClass already read.
            if (description1_ == null) {
              description1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(description1_);
            break;
          }
          case 42: {
            HeraldryID1 = input.ReadString();
            break;
          }
          case 50: {
            // Tag 50 is field 6 here, GUID1, read as a string.
            GUID1 = input.ReadString();
            break;
          }
          case 58: {
            PaintTextureID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
