#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class LocationLoadoutDefDataContract : pb::IMessage<LocationLoadoutDefDataContract>, pb::IMessage, global::System.IEquatable<LocationLoadoutDefDataContract>, pb::IDeepCloneable<LocationLoadoutDefDataContract> {
    /// <summary>
    /// One parser is shared by the type; its factory builds an empty instance, which parsing then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<LocationLoadoutDefDataContract> _parser = new pb::MessageParser<LocationLoadoutDefDataContract>(() => new LocationLoadoutDefDataContract());


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LocationLoadoutDefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LocationLoadoutDefDataContract(LocationLoadoutDefDataContract other) : this() {
      // Sub-messages are deep-copied through Clone, so the copy and the source never share an
      // EnumMember; the float fields are plain value copies.
      Location1 = other.location1_ != null ? other.Location1.Clone() : null;
      currentArmor1_ = other.currentArmor1_;
      currentRearArmor1_ = other.currentRearArmor1_;
      currentInternalStructure1_ = other.currentInternalStructure1_;
      assignedArmor1_ = other.assignedArmor1_;
      assignedRearArmor1_ = other.assignedRearArmor1_;
      DamageLevel1 = other.damageLevel1_ != null ? other.DamageLevel1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LocationLoadoutDefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the descriptor list of
      // DataObjectsReflection, or the property returns another message's descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[391]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LocationLoadoutDefDataContract Clone() {
      // Deep copy through the copy constructor, so changing the clone's Location1 or DamageLevel1
      // leaves this instance unchanged.
      return new LocationLoadoutDefDataContract(this);
    }

    /// <summary>Field number for the "Location1" field.</summary>
    public const int Location1FieldNumber = 1;
    /// <summary>
    /// Null means absent: WriteTo, CalculateSize and GetHashCode then skip it, and both MergeFrom
    /// overloads create it when needed.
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
    /// <summary>
    /// Zero doubles as unset, so a value of 0 or -0 is never written and reads back as 0.
    /// </summary>
    private float currentArmor1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurrentArmor1 {
      get { return currentArmor1_; }
      set {
        currentArmor1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentRearArmor1" field.</summary>
    public const int CurrentRearArmor1FieldNumber = 3;
    private float currentRearArmor1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurrentRearArmor1 {
      get { return currentRearArmor1_; }
      set {
        currentRearArmor1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentInternalStructure1" field.</summary>
    public const int CurrentInternalStructure1FieldNumber = 4;
    private float currentInternalStructure1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurrentInternalStructure1 {
      get { return currentInternalStructure1_; }
      set {
        currentInternalStructure1_ = value;
      }
    }

    /// <summary>Field number for the "AssignedArmor1" field.</summary>
    public const int AssignedArmor1FieldNumber = 5;
    private float assignedArmor1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AssignedArmor1 {
      get { return assignedArmor1_; }
      set {
        assignedArmor1_ = value;
      }
    }

    /// <summary>Field number for the "AssignedRearArmor1" field.</summary>
    public const int AssignedRearArmor1FieldNumber = 6;
    private float assignedRearArmor1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AssignedRearArmor1 {
      get { return assignedRearArmor1_; }
      set {
        assignedRearArmor1_ = value;
      }
    }

    /// <summary>Field number for the "DamageLevel1" field.</summary>
    public const int DamageLevel1FieldNumber = 7;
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
      return Equals(other as LocationLoadoutDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LocationLoadoutDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a single null as unequal, then defers to
      // EnumMember's own Equals.
      if (!object.Equals(Location1, other.Location1)) return false;
      // Floats are compared exactly, so values that differ only by rounding make the messages
      // unequal.
      if (CurrentArmor1 != other.CurrentArmor1) return false;
      if (CurrentRearArmor1 != other.CurrentRearArmor1) return false;
      if (CurrentInternalStructure1 != other.CurrentInternalStructure1) return false;
      if (AssignedArmor1 != other.AssignedArmor1) return false;
      if (AssignedRearArmor1 != other.AssignedRearArmor1) return false;
      if (!object.Equals(DamageLevel1, other.DamageLevel1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so messages that Equals accepts hash
      // alike; equal contributions cancel, e.g. CurrentArmor1 = AssignedArmor1 = 5 hashes the same
      // as both being 0.
      int hash = 1;
      if (location1_ != null) hash ^= Location1.GetHashCode();
      if (CurrentArmor1 != 0F) hash ^= CurrentArmor1.GetHashCode();
      if (CurrentRearArmor1 != 0F) hash ^= CurrentRearArmor1.GetHashCode();
      if (CurrentInternalStructure1 != 0F) hash ^= CurrentInternalStructure1.GetHashCode();
      if (AssignedArmor1 != 0F) hash ^= AssignedArmor1.GetHashCode();
      if (AssignedRearArmor1 != 0F) hash ^= AssignedRearArmor1.GetHashCode();
      if (damageLevel1_ != null) hash ^= DamageLevel1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, not in the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (location1_ != null) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed sub-message.
        output.WriteRawTag(10);
        output.WriteMessage(Location1);
      }
      if (CurrentArmor1 != 0F) {
        // Tag 21 is field 2 with wire type 5 (2 << 3 | 5), a fixed 4-byte float; tags 29, 37, 45
        // and 53 follow the same pattern for fields 3 to 6.
        output.WriteRawTag(21);
        output.WriteFloat(CurrentArmor1);
      }
      if (CurrentRearArmor1 != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(CurrentRearArmor1);
      }
      if (CurrentInternalStructure1 != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(CurrentInternalStructure1);
      }
      if (AssignedArmor1 != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(AssignedArmor1);
      }
      if (AssignedRearArmor1 != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(AssignedRearArmor1);
      }
      if (damageLevel1_ != null) {
        // Tag 58 is field 7, length-prefixed (7 << 3 | 2).
        output.WriteRawTag(58);
        output.WriteMessage(DamageLevel1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This result must agree byte for byte with what WriteTo emits, because the length prefix
      // written when this message is nested in another comes from it.
      int size = 0;
      if (location1_ != null) {
        // One tag byte plus the sub-message's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location1);
      }
      if (CurrentArmor1 != 0F) {
        // One tag byte plus four bytes per float, so a record with all five floats set and no
        // sub-messages measures 25 bytes.
        size += 1 + 4;
      }
      if (CurrentRearArmor1 != 0F) {
        size += 1 + 4;
      }
      if (CurrentInternalStructure1 != 0F) {
        size += 1 + 4;
      }
      if (AssignedArmor1 != 0F) {
        size += 1 + 4;
      }
      if (AssignedRearArmor1 != 0F) {
        size += 1 + 4;
      }
      if (damageLevel1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DamageLevel1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LocationLoadoutDefDataContract other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // The sub-message is merged field by field into an existing instance instead of being
      // replaced; an empty one is created first when this side has none.
      if (other.location1_ != null) {
        if (location1_ == null) {
          location1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Location1.MergeFrom(other.Location1);
      }
      // A zero in other counts as unset, so it never overwrites a non-zero value here.
      if (other.CurrentArmor1 != 0F) {
        CurrentArmor1 = other.CurrentArmor1;
      }
      if (other.CurrentRearArmor1 != 0F) {
        CurrentRearArmor1 = other.CurrentRearArmor1;
      }
      if (other.CurrentInternalStructure1 != 0F) {
        CurrentInternalStructure1 = other.CurrentInternalStructure1;
      }
      if (other.AssignedArmor1 != 0F) {
        AssignedArmor1 = other.AssignedArmor1;
      }
      if (other.AssignedRearArmor1 != 0F) {
        AssignedRearArmor1 = other.AssignedRearArmor1;
      }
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
      // ReadTag returns 0 at the end of the input or of the enclosing length-limited message, and
      // that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so re-serializing drops them. This includes a
            // known field number sent with another wire type.
            input.SkipLastField();
            break;
          case 10: {
            // If the field occurs more than once, each occurrence merges into the instance read
            // earlier.
            if (location1_ == null) {
              location1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(location1_);
            break;
          }
          case 21: {
            // For scalar fields the last occurrence in the stream wins.
            CurrentArmor1 = input.ReadFloat();
            break;
          }
          case 29: {
            CurrentRearArmor1 = input.ReadFloat();
            break;
          }
          case 37: {
            CurrentInternalStructure1 = input.ReadFloat();
            break;
          }
          case 45: {
            AssignedArmor1 = input.ReadFloat();
            break;
          }
          case 53: {
            AssignedRearArmor1 = input.ReadFloat();
            break;
          }
          case 58: {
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

  #endregion

}

#pragma warning restore 1591, 0612, 3021
