/*
 * Holds one component reference as a protobuf message with eight fields, and turns it to and from
 * the protobuf wire format. Reading goes through the static Parser or MergeFrom(CodedInputStream),
 * which sends each wire tag to its field. Writing goes through CalculateSize and WriteTo, which
 * must skip and count exactly the same fields so that an enclosing message's length prefix matches
 * the bytes written. Scalar fields left at their default (empty string, zero or false) and null
 * sub-messages are never written, so after a round trip an unset field and a default one look the
 * same. The two EnumMember fields are separate messages: copying clones them and merging merges
 * into them instead of replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Protobuf message:  BaseComponentRefDataContract
  /// </summary>
  public sealed class BaseComponentRefDataContract : pb::IMessage<BaseComponentRefDataContract> {
    /// <summary>
    /// One shared parser for all reads. Its factory makes a fresh empty instance for each parse,
    /// and MergeFrom(CodedInputStream) then fills it from the bytes.
    /// </summary>
    private static readonly pb::MessageParser<BaseComponentRefDataContract> _parser = new pb::MessageParser<BaseComponentRefDataContract>(() => new BaseComponentRefDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BaseComponentRefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the message-type list of the shared DataObjectsReflection
      // descriptor, so this index has to stay in step with the order of that list.
      get { return DataObjectsReflection.Descriptor.MessageTypes[375]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BaseComponentRefDataContract() {
    }

    /// <summary>
    /// Copies strings and scalars directly. The two EnumMember fields are copied through Clone
    /// instead of by reference, so the new message does not share those sub-messages with its
    /// source. A null sub-message stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BaseComponentRefDataContract(BaseComponentRefDataContract other) : this() {
      componentDefID1_ = other.componentDefID1_;
      DamageLevel1 = other.damageLevel1_ != null ? other.DamageLevel1.Clone() : null;
      prefabName1_ = other.prefabName1_;
      hasPrefabName1_ = other.hasPrefabName1_;
      simGameUID1_ = other.simGameUID1_;
      ComponentDefType1 = other.componentDefType1_ != null ? other.ComponentDefType1.Clone() : null;
      hardpointSlot1_ = other.hardpointSlot1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BaseComponentRefDataContract Clone() {
      return new BaseComponentRefDataContract(this);
    }

    public const int ComponentDefID1FieldNumber = 1;
    private string componentDefID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ComponentDefID1 {
      get { return componentDefID1_; }
      set {
        // Strings may be empty but never null: CheckNotNull throws ArgumentNullException on null.
        // The empty string is the unset value.
        componentDefID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DamageLevel1FieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. An absent field is neither written, counted nor hashed, and
    /// both MergeFrom overloads create an empty EnumMember on demand before filling it.
    /// </summary>
    private EnumMember damageLevel1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnumMember DamageLevel1 {
      get { return damageLevel1_; }
      set {
        damageLevel1_ = value;
      }
    }

    public const int PrefabName1FieldNumber = 3;
    private string prefabName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PrefabName1 {
      get { return prefabName1_; }
      set {
        prefabName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int HasPrefabName1FieldNumber = 4;
    private bool hasPrefabName1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasPrefabName1 {
      get { return hasPrefabName1_; }
      set {
        hasPrefabName1_ = value;
      }
    }

    public const int SimGameUID1FieldNumber = 5;
    private string simGameUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string SimGameUID1 {
      get { return simGameUID1_; }
      set {
        simGameUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ComponentDefType1FieldNumber = 6;
    private EnumMember componentDefType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnumMember ComponentDefType1 {
      get { return componentDefType1_; }
      set {
        componentDefType1_ = value;
      }
    }

    public const int HardpointSlot1FieldNumber = 7;
    /// <summary>
    /// Written as a varint. Negative values are sign-extended and cost ten bytes, and zero is not
    /// written at all.
    /// </summary>
    private int hardpointSlot1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int HardpointSlot1 {
      get { return hardpointSlot1_; }
      set {
        hardpointSlot1_ = value;
      }
    }

    public const int GUID1FieldNumber = 8;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BaseComponentRefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BaseComponentRefDataContract other) {
      // A null argument is never equal, and the same instance always is; the field-by-field checks
      // run only when neither shortcut applies.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ComponentDefID1 != other.ComponentDefID1) return false;
      // object.Equals treats two nulls as equal and a null against a set value as different. As a
      // result, an unset DamageLevel1 does not equal an empty EnumMember.
      if (!object.Equals(DamageLevel1, other.DamageLevel1)) return false;
      if (PrefabName1 != other.PrefabName1) return false;
      if (HasPrefabName1 != other.HasPrefabName1) return false;
      if (SimGameUID1 != other.SimGameUID1) return false;
      if (!object.Equals(ComponentDefType1, other.ComponentDefType1)) return false;
      if (HardpointSlot1 != other.HardpointSlot1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // XORs the hash of each non-default field into a starting value of 1. It skips defaults the
      // same way WriteTo does, so two messages that Equals calls equal get equal hashes.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits plus the wire type. For example,
      // field 1 as a length-delimited string gives 1*8+2 = 10, and field 4 as a varint bool gives
      // 4*8+0 = 32. Fields go out in field-number order, and only when they are not default.
      if (ComponentDefID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ComponentDefID1);
      }
      if (damageLevel1_ != null) {
        output.WriteRawTag(18);
        // WriteMessage puts the sub-message's length in front of its bytes, taking that length
        // from the sub-message's CalculateSize.
        output.WriteMessage(DamageLevel1);
      }
      if (PrefabName1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PrefabName1);
      }
      if (HasPrefabName1 != false) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Mirrors WriteTo field by field. Each tag here fits in one byte because every field number
      // is below 16. For example, ComponentDefID1 = "abc" adds 1 tag byte, 1 length byte and 3
      // bytes of text, 5 in all.
      int size = 0;
      if (ComponentDefID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ComponentDefID1);
      }
      if (damageLevel1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DamageLevel1);
      }
      if (PrefabName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PrefabName1);
      }
      if (HasPrefabName1 != false) {
        // A bool is always one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (SimGameUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SimGameUID1);
      }
      if (componentDefType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComponentDefType1);
      }
      if (HardpointSlot1 != 0) {
        // HardpointSlot1 = 3 adds 1 + 1 = 2 bytes. HardpointSlot1 = -1 adds 1 + 10 = 11 bytes,
        // because negatives are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HardpointSlot1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BaseComponentRefDataContract other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-default values are copied across, so merging can never reset a field back to
      // empty, zero or false.
      if (other.ComponentDefID1.Length != 0) {
        ComponentDefID1 = other.ComponentDefID1;
      }
      if (other.damageLevel1_ != null) {
        // The sub-message is merged into the existing one, which is created empty if missing.
        // Fields set only on this side therefore survive the merge.
        if (damageLevel1_ == null) {
          damageLevel1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DamageLevel1.MergeFrom(other.DamageLevel1);
      }
      if (other.PrefabName1.Length != 0) {
        PrefabName1 = other.PrefabName1;
      }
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of an enclosing message's length
      // limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unknown tag is skipped and dropped, and so is a known field number sent with a
            // different wire type. Such data is lost if the message is written out again.
            input.SkipLastField();
            break;
          // When a field appears twice, strings and scalars keep the last value read. A repeated
          // sub-message tag merges into the instance already present.
          case 10: {
            ComponentDefID1 = input.ReadString();
            break;
          }
          case 18: {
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
            HardpointSlot1 = input.ReadInt32();
            break;
          }
          case 66: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }
  }
}
#endregion
