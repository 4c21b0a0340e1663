/*
 * Defines two Google.Protobuf message classes that store, copy, compare and serialize data for the
 * mech lab. MechComponentRefDataContract carries nine fields: five strings, an int, a bool and
 * three EnumMember sub-messages. Its WriteTo, CalculateSize and stream MergeFrom use the same wire
 * tags and the same rule that empty strings, zero, false and null sub-messages are left out.
 * ISimGameUIDDataContract has no fields, so it always serializes to zero bytes and discards
 * whatever it reads. Both classes get their descriptor by index from DataObjectsReflection's
 * message type list, so that list's order must match these classes.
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
  /// Protobuf message for one component reference. Absent values are held as "", 0, false or a null
  /// EnumMember, and those defaults are never written to the wire.
  /// </summary>
  public sealed class MechComponentRefDataContract : pb::IMessage<MechComponentRefDataContract> {
    /// <summary>
    /// The parser's factory returns an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MechComponentRefDataContract> _parser = new pb::MessageParser<MechComponentRefDataContract>(() => new MechComponentRefDataContract());
    /// <summary>
    /// Each field number must match the tags in WriteTo and MergeFrom, where tag = (field number
    /// &lt;&lt; 3) | wire type, e.g. field 1 as length-delimited (type 2) gives 8 | 2 = 10.
    /// </summary>
    public const int ComponentDefID1FieldNumber = 1;
    /// <summary>
    /// String fields start as "" and their setters reject null, so the Length checks in hashing,
    /// writing and sizing never meet a null string.
    /// </summary>
    private string componentDefID1_ = "";
    public const int DamageLevel1FieldNumber = 2;
    public const int PrefabName1FieldNumber = 3;
    private string prefabName1_ = "";
    public const int HasPrefabName1FieldNumber = 4;
    /// <summary>
    /// Defaults to false, and false is never serialized, so a reader cannot tell an unset flag from
    /// one set to false.
    /// </summary>
    private bool hasPrefabName1_;
    public const int MountedLocation1FieldNumber = 5;
    public const int SimGameUID1FieldNumber = 6;
    private string simGameUID1_ = "";
    public const int ComponentDefType1FieldNumber = 7;
    public const int HardpointSlot1FieldNumber = 8;
    /// <summary>
    /// Zero counts as unset and is skipped on write, so slot 0 is indistinguishable from no slot on
    /// the wire.
    /// </summary>
    private int hardpointSlot1_;
    public const int GUID1FieldNumber = 9;
    private string gUID1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MechComponentRefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the generated file descriptor's message list; it only stays correct while that
      // list keeps this order.
      get { return DataObjectsReflection.Descriptor.MessageTypes[376]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechComponentRefDataContract() {
    }

    /// <summary>
    /// Strings are immutable and are assigned directly, while each non-null EnumMember is cloned,
    /// so the copy never shares a sub-message with the source; null sub-messages stay null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechComponentRefDataContract(MechComponentRefDataContract other) : this() {
      componentDefID1_ = other.componentDefID1_;
      DamageLevel1 = other.damageLevel1_ != null ? other.DamageLevel1.Clone() : null;
      prefabName1_ = other.prefabName1_;
      hasPrefabName1_ = other.hasPrefabName1_;
      MountedLocation1 = other.mountedLocation1_ != null ? other.MountedLocation1.Clone() : null;
      simGameUID1_ = other.simGameUID1_;
      ComponentDefType1 = other.componentDefType1_ != null ? other.ComponentDefType1.Clone() : null;
      hardpointSlot1_ = other.hardpointSlot1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechComponentRefDataContract Clone() {
      return new MechComponentRefDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ComponentDefID1 {
      get { return componentDefID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so "" is the only way to clear this
        // field.
        componentDefID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Null means the sub-message is absent; unlike the string setters, this setter accepts null.
    /// </summary>
    private EnumMember damageLevel1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember DamageLevel1 {
      get { return damageLevel1_; }
      set {
        damageLevel1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PrefabName1 {
      get { return prefabName1_; }
      set {
        prefabName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPrefabName1 {
      get { return hasPrefabName1_; }
      set {
        hasPrefabName1_ = value;
      }
    }

    private EnumMember mountedLocation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember MountedLocation1 {
      get { return mountedLocation1_; }
      set {
        mountedLocation1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SimGameUID1 {
      get { return simGameUID1_; }
      set {
        simGameUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private EnumMember componentDefType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember ComponentDefType1 {
      get { return componentDefType1_; }
      set {
        componentDefType1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HardpointSlot1 {
      get { return hardpointSlot1_; }
      set {
        hardpointSlot1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MechComponentRefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MechComponentRefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ComponentDefID1 != other.ComponentDefID1) return false;
      if (!object.Equals(DamageLevel1, other.DamageLevel1)) return false;
      if (PrefabName1 != other.PrefabName1) return false;
      if (HasPrefabName1 != other.HasPrefabName1) return false;
      if (!object.Equals(MountedLocation1, other.MountedLocation1)) return false;
      if (SimGameUID1 != other.SimGameUID1) return false;
      if (!object.Equals(ComponentDefType1, other.ComponentDefType1)) return false;
      if (HardpointSlot1 != other.HardpointSlot1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, skipping the same defaults
      // WriteTo skips. Messages that Equals treats as equal therefore hash the same.
      int hash = 1;
      if (ComponentDefID1.Length != 0) hash ^= ComponentDefID1.GetHashCode();
      if (damageLevel1_ != null) hash ^= DamageLevel1.GetHashCode();
      if (PrefabName1.Length != 0) hash ^= PrefabName1.GetHashCode();
      if (HasPrefabName1 != false) hash ^= HasPrefabName1.GetHashCode();
      if (mountedLocation1_ != null) hash ^= MountedLocation1.GetHashCode();
      if (SimGameUID1.Length != 0) hash ^= SimGameUID1.GetHashCode();
      if (componentDefType1_ != null) hash ^= ComponentDefType1.GetHashCode();
      if (HardpointSlot1 != 0) hash ^= HardpointSlot1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ComponentDefID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ComponentDefID1);
      }
      if (damageLevel1_ != null) {
        output.WriteRawTag(18);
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
      if (mountedLocation1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MountedLocation1);
      }
      if (SimGameUID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(SimGameUID1);
      }
      if (componentDefType1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ComponentDefType1);
      }
      if (HardpointSlot1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(HardpointSlot1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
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
        // One tag byte plus one varint byte, since a true bool always encodes as a single byte.
        size += 1 + 1;
      }
      if (mountedLocation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MountedLocation1);
      }
      if (SimGameUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SimGameUID1);
      }
      if (componentDefType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComponentDefType1);
      }
      if (HardpointSlot1 != 0) {
        // ComputeInt32Size sign-extends negatives, so a negative slot costs ten bytes plus the
        // tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HardpointSlot1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MechComponentRefDataContract other) {
      if (other == null) {
        return;
      }
      if (other.ComponentDefID1.Length != 0) {
        ComponentDefID1 = other.ComponentDefID1;
      }
      if (other.damageLevel1_ != null) {
        // Creates an empty target first so that MergeFrom always has an instance to merge into.
        if (damageLevel1_ == null) {
          damageLevel1_ = new EnumMember();
        }
        DamageLevel1.MergeFrom(other.DamageLevel1);
      }
      if (other.PrefabName1.Length != 0) {
        PrefabName1 = other.PrefabName1;
      }
      if (other.HasPrefabName1 != false) {
        HasPrefabName1 = other.HasPrefabName1;
      }
      if (other.mountedLocation1_ != null) {
        if (mountedLocation1_ == null) {
          mountedLocation1_ = new EnumMember();
        }
        MountedLocation1.MergeFrom(other.MountedLocation1);
      }
      if (other.SimGameUID1.Length != 0) {
        SimGameUID1 = other.SimGameUID1;
      }
      if (other.componentDefType1_ != null) {
        if (componentDefType1_ == null) {
          componentDefType1_ = new EnumMember();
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown or mismatched tags are skipped and dropped, so they are not kept for a later
            // WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            ComponentDefID1 = input.ReadString();
            break;
          }
          case 18: {
            // Reuses an existing sub-message so that a second occurrence of tag 18 merges into it
            // instead of replacing it.
            if (damageLevel1_ == null) {
              damageLevel1_ = new EnumMember();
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
            if (mountedLocation1_ == null) {
              mountedLocation1_ = new EnumMember();
            }
            input.ReadMessage(mountedLocation1_);
            break;
          }
          case 50: {
            SimGameUID1 = input.ReadString();
            break;
          }
          case 58: {
            if (componentDefType1_ == null) {
              componentDefType1_ = new EnumMember();
            }
            input.ReadMessage(componentDefType1_);
            break;
          }
          case 64: {
            HardpointSlot1 = input.ReadInt32();
            break;
          }
          case 74: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Protobuf message with no fields; it exists only as a type and carries no data.
  /// </summary>
  public sealed class ISimGameUIDDataContract : pb::IMessage<ISimGameUIDDataContract> {
    private static readonly pb::MessageParser<ISimGameUIDDataContract> _parser = new pb::MessageParser<ISimGameUIDDataContract>(() => new ISimGameUIDDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ISimGameUIDDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return DataObjectsReflection.Descriptor.MessageTypes[377]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ISimGameUIDDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ISimGameUIDDataContract(ISimGameUIDDataContract other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ISimGameUIDDataContract Clone() {
      return new ISimGameUIDDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ISimGameUIDDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ISimGameUIDDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash is always 1, which agrees with Equals treating every instance as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, and CalculateSize returns 0 to match, so a nested instance encodes as a
    /// zero-length payload.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ISimGameUIDDataContract other) {
      // There is no state to copy, so merging has no effect beyond the null check.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Every tag falls to default and is skipped, so the input is consumed in full and its
      // contents are discarded.
      switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
