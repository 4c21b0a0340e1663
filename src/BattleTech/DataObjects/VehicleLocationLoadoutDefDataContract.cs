/*
 * Carries the state of one vehicle location as a Protocol Buffers message. It holds two nested
 * EnumMember messages, Location1 and DamageLevel1, and three floats for current armor, current
 * internal structure and assigned armor. A float counts as absent when it equals 0, and a nested
 * message counts as absent when it is null. Absent fields are neither written, hashed nor copied
 * by a merge. The copy constructor deep-clones the nested messages, and both MergeFrom overloads
 * merge into an existing nested instance rather than replacing it. WriteTo, CalculateSize and the
 * stream MergeFrom must all use the same five fields and tags.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class VehicleLocationLoadoutDefDataContract : pb::IMessage<VehicleLocationLoadoutDefDataContract>, System.IEquatable<VehicleLocationLoadoutDefDataContract>, pb::IDeepCloneable<VehicleLocationLoadoutDefDataContract> {
    private static readonly pb::MessageParser<VehicleLocationLoadoutDefDataContract> _parser = new pb::MessageParser<VehicleLocationLoadoutDefDataContract>(() => new VehicleLocationLoadoutDefDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VehicleLocationLoadoutDefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VehicleLocationLoadoutDefDataContract(VehicleLocationLoadoutDefDataContract other) : this() {
      // The nested messages are cloned, so the copy shares no mutable object with the source. A
      // null stays null.
      Location1 = other.location1_ != null ? other.Location1.Clone() : null;
      // The floats are value types and are copied directly.
      currentArmor1_ = other.currentArmor1_;
      currentInternalStructure1_ = other.currentInternalStructure1_;
      assignedArmor1_ = other.assignedArmor1_;
      DamageLevel1 = other.damageLevel1_ != null ? other.DamageLevel1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VehicleLocationLoadoutDefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[606]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VehicleLocationLoadoutDefDataContract Clone() {
      return new VehicleLocationLoadoutDefDataContract(this);
    }

    /// <summary>Field number for the "Location1" field.</summary>
    public const int Location1FieldNumber = 1;
    /// <summary>
    /// The setter accepts null. Assigning null removes the field from the encoded output.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember location1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Location1 {
      get { return location1_; }
      set {
        location1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentArmor1" field.</summary>
    public const int CurrentArmor1FieldNumber = 2;
    private float currentArmor1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurrentArmor1 {
      get { return currentArmor1_; }
      set {
        currentArmor1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentInternalStructure1" field.</summary>
    public const int CurrentInternalStructure1FieldNumber = 3;
    private float currentInternalStructure1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurrentInternalStructure1 {
      get { return currentInternalStructure1_; }
      set {
        currentInternalStructure1_ = value;
      }
    }

    /// <summary>Field number for the "AssignedArmor1" field.</summary>
    public const int AssignedArmor1FieldNumber = 4;
    private float assignedArmor1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AssignedArmor1 {
      get { return assignedArmor1_; }
      set {
        assignedArmor1_ = value;
      }
    }

    /// <summary>Field number for the "DamageLevel1" field.</summary>
    public const int DamageLevel1FieldNumber = 5;
    /// <summary>
    /// As with Location1, a null value means the field is omitted when writing.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember damageLevel1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DamageLevel1 {
      get { return damageLevel1_; }
      set {
        damageLevel1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VehicleLocationLoadoutDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VehicleLocationLoadoutDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null nested messages as equal and otherwise calls the nested
      // message's own Equals. The floats are compared by value.
      if (!object.Equals(Location1, other.Location1)) return false;
      if (CurrentArmor1 != other.CurrentArmor1) return false;
      if (CurrentInternalStructure1 != other.CurrentInternalStructure1) return false;
      if (AssignedArmor1 != other.AssignedArmor1) return false;
      if (!object.Equals(DamageLevel1, other.DamageLevel1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each present field is XORed into a hash that starts at 1. Null nested messages and 0F
      // floats are skipped, so they hash the same as an unset message.
      if (location1_ != null) hash ^= Location1.GetHashCode();
      if (CurrentArmor1 != 0F) hash ^= CurrentArmor1.GetHashCode();
      if (CurrentInternalStructure1 != 0F) hash ^= CurrentInternalStructure1.GetHashCode();
      if (AssignedArmor1 != 0F) hash ^= AssignedArmor1.GetHashCode();
      if (damageLevel1_ != null) hash ^= DamageLevel1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (location1_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2. WriteMessage writes
        // the nested message's length first and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Location1);
      }
      if (CurrentArmor1 != 0F) {
        // Tag 21 is field 2 with wire type 5 (fixed 32-bit): (2 << 3) | 5 = 21. Tags 29 and 37
        // follow the same pattern for fields 3 and 4.
        output.WriteRawTag(21);
        output.WriteFloat(CurrentArmor1);
      }
      if (CurrentInternalStructure1 != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(CurrentInternalStructure1);
      }
      if (AssignedArmor1 != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(AssignedArmor1);
      }
      if (damageLevel1_ != null) {
        // Tag 42 is field 5, length-delimited: (5 << 3) | 2.
        output.WriteRawTag(42);
        output.WriteMessage(DamageLevel1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (location1_ != null) {
        // ComputeMessageSize includes the nested message's length prefix, and the extra 1 is the
        // tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location1);
      }
      if (CurrentArmor1 != 0F) {
        // Each float always takes one tag byte plus 4 fixed bytes. With all three floats set and
        // both nested messages null, the size is 3 × 5 = 15.
        size += 1 + 4;
      }
      if (CurrentInternalStructure1 != 0F) {
        size += 1 + 4;
      }
      if (AssignedArmor1 != 0F) {
        size += 1 + 4;
      }
      if (damageLevel1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DamageLevel1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VehicleLocationLoadoutDefDataContract other) {
      if (other == null) {
        return;
      }
      // When the source has a Location1, an empty one is created here if needed and then merged
      // field by field. The result never aliases other's instance.
      if (other.location1_ != null) {
        if (location1_ == null) {
          location1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Location1.MergeFrom(other.Location1);
      }
      // A 0F float in other counts as unset, so a merge cannot reset a nonzero float to 0.
      if (other.CurrentArmor1 != 0F) {
        CurrentArmor1 = other.CurrentArmor1;
      }
      if (other.CurrentInternalStructure1 != 0F) {
        CurrentInternalStructure1 = other.CurrentInternalStructure1;
      }
      if (other.AssignedArmor1 != 0F) {
        AssignedArmor1 = other.AssignedArmor1;
      }
      // DamageLevel1 follows the same create-then-merge rule as Location1.
      if (other.damageLevel1_ != null) {
        if (damageLevel1_ == null) {
          damageLevel1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DamageLevel1.MergeFrom(other.DamageLevel1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each tag is read until ReadTag returns 0 at the end of input. Tags not listed here are
      // skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If Location1 appears more than once in the stream, later occurrences merge into the
            // same instance rather than replacing it.
            if (location1_ == null) {
              location1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(location1_);
            break;
          }
          case 21: {
            // For float fields, a repeated tag overwrites the earlier value, so the last one wins.
            CurrentArmor1 = input.ReadFloat();
            break;
          }
          case 29: {
            CurrentInternalStructure1 = input.ReadFloat();
            break;
          }
          case 37: {
            AssignedArmor1 = input.ReadFloat();
            break;
          }
          case 42: {
            // DamageLevel1 is created on first sight and merged into on any repeat, just like
            // Location1.
            if (damageLevel1_ == null) {
              damageLevel1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(damageLevel1_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
