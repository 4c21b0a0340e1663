/*
 * Holds one component reference for a vehicle as a protocol buffer message with nine fields, and
 * converts it to and from the protobuf wire format. CalculateSize and WriteTo encode it, while
 * Parser or MergeFrom(CodedInputStream) decode it, and both use matching tags per field. The four
 * strings, one bool and one int are written only when non-default, and the three sub-messages only
 * when non-null. MergeFrom(other) layers one instance onto another with the same skip rules, and
 * the copy constructor behind Clone gives the copy its own sub-message instances.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class VehicleComponentRefDataContract : pb::IMessage<VehicleComponentRefDataContract> {
    /// <summary>
    /// Shared parser whose factory creates an empty instance for the library to fill through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<VehicleComponentRefDataContract> _parser = new pb::MessageParser<VehicleComponentRefDataContract>(() => new VehicleComponentRefDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VehicleComponentRefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The schema is looked up by position in the shared file descriptor's message list, so the
      // index must match that descriptor's message order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[382]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VehicleComponentRefDataContract Clone() {
      return new VehicleComponentRefDataContract(this);
    }

    /// <summary>Field number for the "ComponentDefID_1" field.</summary>
    public const int ComponentDefID1FieldNumber = 1;
    /// <summary>
    /// Strings start as "" and the setter throws on null through CheckNotNull, so the Length checks
    /// below never see null.
    /// </summary>
    private string componentDefID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ComponentDefID1 {
      get { return componentDefID1_; }
      set {
        componentDefID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DamageLevel_1" field.</summary>
    public const int DamageLevel1FieldNumber = 2;
    /// <summary>
    /// A null sub-message means the field is absent: it is skipped when writing, sizing and
    /// hashing, and created empty on demand when merging or parsing.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember damageLevel1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DamageLevel1 {
      get { return damageLevel1_; }
      set {
        damageLevel1_ = value;
      }
    }

    /// <summary>Field number for the "PrefabName_1" field.</summary>
    public const int PrefabName1FieldNumber = 3;
    private string prefabName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PrefabName1 {
      get { return prefabName1_; }
      set {
        prefabName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HasPrefabName_1" field.</summary>
    public const int HasPrefabName1FieldNumber = 4;
    /// <summary>
    /// Stored and serialized separately from PrefabName1; nothing in this class keeps the two
    /// consistent, so setting one leaves the other unchanged.
    /// </summary>
    private bool hasPrefabName1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPrefabName1 {
      get { return hasPrefabName1_; }
      set {
        hasPrefabName1_ = value;
      }
    }

    /// <summary>Field number for the "SimGameUID_1" field.</summary>
    public const int SimGameUID1FieldNumber = 5;
    private string simGameUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SimGameUID1 {
      get { return simGameUID1_; }
      set {
        simGameUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ComponentDefType_1" field.</summary>
    public const int ComponentDefType1FieldNumber = 6;
    private global::BattleTech.DataObjects.EnumMember componentDefType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember ComponentDefType1 {
      get { return componentDefType1_; }
      set {
        componentDefType1_ = value;
      }
    }

    /// <summary>Field number for the "HardpointSlot_1" field.</summary>
    public const int HardpointSlot1FieldNumber = 7;
    /// <summary>
    /// Zero is the default and is never written, so slot 0 and an unset slot decode to the same
    /// value.
    /// </summary>
    private int hardpointSlot1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HardpointSlot1 {
      get { return hardpointSlot1_; }
      set {
        hardpointSlot1_ = value;
      }
    }

    /// <summary>Field number for the "MountedLocation_1" field.</summary>
    public const int MountedLocation1FieldNumber = 8;
    private global::BattleTech.DataObjects.EnumMember mountedLocation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember MountedLocation1 {
      get { return mountedLocation1_; }
      set {
        mountedLocation1_ = value;
      }
    }

    /// <summary>Field number for the "GUID_1" field.</summary>
    public const int GUID1FieldNumber = 9;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Creates a new <see cref="VehicleComponentRefDataContract"/> instance.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VehicleComponentRefDataContract() {
    }

    /// <summary>Creates a new <see cref="VehicleComponentRefDataContract"/> instance.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VehicleComponentRefDataContract(VehicleComponentRefDataContract other) : this() {
      componentDefID1_ = other.componentDefID1_;
      // Sub-messages are cloned so the copy does not share mutable children with the source.
      // Strings are shared by reference because they are immutable.
      DamageLevel1 = other.damageLevel1_ != null ? other.DamageLevel1.Clone() : null;
      prefabName1_ = other.prefabName1_;
      hasPrefabName1_ = other.hasPrefabName1_;
      simGameUID1_ = other.simGameUID1_;
      ComponentDefType1 = other.componentDefType1_ != null ? other.ComponentDefType1.Clone() : null;
      hardpointSlot1_ = other.hardpointSlot1_;
      MountedLocation1 = other.mountedLocation1_ != null ? other.MountedLocation1.Clone() : null;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of another type into null, which the typed overload rejects.
      return Equals(other as VehicleComponentRefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VehicleComponentRefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ComponentDefID1 != other.ComponentDefID1) return false;
      // object.Equals counts two nulls as equal, but a null and an empty sub-message as different.
      if (!object.Equals(DamageLevel1, other.DamageLevel1)) return false;
      if (PrefabName1 != other.PrefabName1) return false;
      if (HasPrefabName1 != other.HasPrefabName1) return false;
      if (SimGameUID1 != other.SimGameUID1) return false;
      if (!object.Equals(ComponentDefType1, other.ComponentDefType1)) return false;
      if (HardpointSlot1 != other.HardpointSlot1) return false;
      if (!object.Equals(MountedLocation1, other.MountedLocation1)) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. For example, if only
      // HardpointSlot1 is 3, the result is 1 ^ 3 = 2. Skipping defaults keeps the hash consistent
      // with Equals.
      int hash = 1;
      if (ComponentDefID1.Length != 0) hash ^= ComponentDefID1.GetHashCode();
      if (damageLevel1_ != null) hash ^= DamageLevel1.GetHashCode();
      if (PrefabName1.Length != 0) hash ^= PrefabName1.GetHashCode();
      if (HasPrefabName1 != false) hash ^= HasPrefabName1.GetHashCode();
      if (SimGameUID1.Length != 0) hash ^= SimGameUID1.GetHashCode();
      if (componentDefType1_ != null) hash ^= ComponentDefType1.GetHashCode();
      if (HardpointSlot1 != 0) hash ^= HardpointSlot1.GetHashCode();
      if (mountedLocation1_ != null) hash ^= MountedLocation1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, each after a one-byte tag of (field number << 3)
      // | wire type. For example, 10 = 1 << 3 | 2 marks field 1 as a length-delimited string.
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
        // Tag 32 = 4 << 3 | 0, a varint; only true is ever written.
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
        // Tag 56 = 7 << 3 | 0, a varint. A negative slot is sign-extended to ten bytes.
        output.WriteRawTag(56);
        output.WriteInt32(HardpointSlot1);
      }
      if (mountedLocation1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(MountedLocation1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must equal exactly what WriteTo emits. Every tag is below 128 and takes one byte, which is
      // the 1 added per field.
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
        // One tag byte plus a one-byte varint for true.
        size += 1 + 1;
      }
      if (SimGameUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SimGameUID1);
      }
      if (componentDefType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComponentDefType1);
      }
      if (HardpointSlot1 != 0) {
        // Varint length depends on the value. For example, HardpointSlot1 = 200 takes two bytes,
        // so the field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HardpointSlot1);
      }
      if (mountedLocation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MountedLocation1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VehicleComponentRefDataContract other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Strings and scalars are taken only when the source value is non-default, so merging cannot
      // clear a field back to "", 0 or false.
      if (other.ComponentDefID1.Length != 0) {
        ComponentDefID1 = other.ComponentDefID1;
      }
      // Allocates an empty target when needed and then merges recursively, keeping existing nested
      // values the source does not set.
      if (other.damageLevel1_ != null) {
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
      if (other.mountedLocation1_ != null) {
        if (mountedLocation1_ == null) {
          mountedLocation1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        MountedLocation1.MergeFrom(other.MountedLocation1);
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of input, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unknown tag is skipped by its wire type and its data discarded, so it will not
            // reappear when the message is written again.
            input.SkipLastField();
            break;
          case 10: {
            ComponentDefID1 = input.ReadString();
            break;
          }
          case 18: {
            // A repeated occurrence of this tag merges into the sub-message already read rather
            // than replacing it.
            if (damageLevel1_ == null) {
              damageLevel1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(damageLevel1_);
            break;
          }
          case 26: {
            // For strings and scalars, a repeated tag overwrites the earlier value, so the last
            // one wins.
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
            if (mountedLocation1_ == null) {
              mountedLocation1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(mountedLocation1_);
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

}

#endregion Designer generated code
