/*
 * Holds one ammunition-box record as a protobuf message with two string fields and five nested
 * message fields, and converts it to and from the protobuf wire format. WriteTo and CalculateSize
 * walk the fields in the same order and skip the same empty ones, so the size reported matches the
 * bytes written. MergeFrom(CodedInputStream) reads tags back into those fields and creates nested
 * messages on first use. MergeFrom(other) and the copy constructor combine or duplicate instances
 * in memory, and Equals and GetHashCode compare by field value rather than by reference.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class AmmunitionBoxDataContract : pb::IMessage<AmmunitionBoxDataContract> {
    /// <summary>
    /// Shared parser whose factory builds a fresh empty instance for every parse; that instance is
    /// then filled through the MergeFrom(CodedInputStream) overload.
    /// </summary>
    private static readonly pb::MessageParser<AmmunitionBoxDataContract> _parser = new pb::MessageParser<AmmunitionBoxDataContract>(() => new AmmunitionBoxDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AmmunitionBoxDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's descriptor by its fixed position in the reflection descriptor's message
      // list, so the index must stay in step with that list or this property returns another
      // type's descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[547]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AmmunitionBoxDataContract() {
    }

    /// <summary>
    /// Deep copy: strings are immutable, so their references are shared, while each non-null nested
    /// message is cloned, so later changes to the copy's nested fields leave the source untouched;
    /// null nested fields stay null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AmmunitionBoxDataContract(AmmunitionBoxDataContract other) : this() {
      thisUID1_ = other.thisUID1_;
      StatCollection1 = other.statCollection1_ != null ? other.StatCollection1.Clone() : null;
      MechComponentRef1 = other.mechComponentRef1_ != null ? other.MechComponentRef1.Clone() : null;
      VehicleComponentRef1 = other.vehicleComponentRef1_ != null ? other.VehicleComponentRef1.Clone() : null;
      TurretComponentRef1 = other.turretComponentRef1_ != null ? other.TurretComponentRef1.Clone() : null;
      gUID1_ = other.gUID1_;
      CreatedEffectIDs1 = other.createdEffectIDs1_ != null ? other.CreatedEffectIDs1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AmmunitionBoxDataContract Clone() {
      return new AmmunitionBoxDataContract(this);
    }

    /// <summary>Field number for the "ThisUID1" field.</summary>
    public const int ThisUID1FieldNumber = 1;
    /// <summary>
    /// Strings default to empty rather than null, and the setter rejects null through CheckNotNull,
    /// so the Length checks in GetHashCode, WriteTo, CalculateSize and MergeFrom can read the value
    /// directly.
    /// </summary>
    private string thisUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ThisUID1 {
      get { return thisUID1_; }
      set {
        thisUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StatCollection1" field.</summary>
    public const int StatCollection1FieldNumber = 2;
    /// <summary>
    /// Nested message fields start as null, which marks them as absent; unlike the string setters,
    /// these setters accept null, and null is the condition WriteTo, CalculateSize and both
    /// MergeFrom overloads test for.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass statCollection1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass StatCollection1 {
      get { return statCollection1_; }
      set {
        statCollection1_ = value;
      }
    }

    /// <summary>Field number for the "MechComponentRef1" field.</summary>
    public const int MechComponentRef1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass mechComponentRef1_;
    /// <summary>
    /// The Obsolete attribute makes outside callers get a compiler warning, but this class still
    /// copies, compares, writes and reads the field like the others, with warning 612 suppressed at
    /// the top of the file.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MechComponentRef1 {
      get { return mechComponentRef1_; }
      set {
        mechComponentRef1_ = value;
      }
    }

    /// <summary>Field number for the "VehicleComponentRef1" field.</summary>
    public const int VehicleComponentRef1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass vehicleComponentRef1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass VehicleComponentRef1 {
      get { return vehicleComponentRef1_; }
      set {
        vehicleComponentRef1_ = value;
      }
    }

    /// <summary>Field number for the "TurretComponentRef1" field.</summary>
    public const int TurretComponentRef1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass turretComponentRef1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass TurretComponentRef1 {
      get { return turretComponentRef1_; }
      set {
        turretComponentRef1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 6;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CreatedEffectIDs1" field.</summary>
    public const int CreatedEffectIDs1FieldNumber = 7;
    /// <summary>
    /// Unlike fields 2 to 5, field 7 holds a FlattenedArray rather than a NestedClass, yet it
    /// follows the same null-means-absent handling everywhere in the class.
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
      return Equals(other as AmmunitionBoxDataContract);
    }

    /// <summary>
    /// A null argument returns false and the same reference returns true before any field is read;
    /// after that, strings compare by value and nested messages through object.Equals, which counts
    /// two nulls as equal and a null against a non-null as different.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AmmunitionBoxDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ThisUID1 != other.ThisUID1) return false;
      if (!object.Equals(StatCollection1, other.StatCollection1)) return false;
      if (!object.Equals(MechComponentRef1, other.MechComponentRef1)) return false;
      if (!object.Equals(VehicleComponentRef1, other.VehicleComponentRef1)) return false;
      if (!object.Equals(TurretComponentRef1, other.TurretComponentRef1)) return false;
      if (GUID1 != other.GUID1) return false;
      if (!object.Equals(CreatedEffectIDs1, other.CreatedEffectIDs1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-empty string and non-null message, so an
      // instance with every field at its default hashes to 1.
      int hash = 1;
      if (ThisUID1.Length != 0) hash ^= ThisUID1.GetHashCode();
      if (statCollection1_ != null) hash ^= StatCollection1.GetHashCode();
      if (mechComponentRef1_ != null) hash ^= MechComponentRef1.GetHashCode();
      if (vehicleComponentRef1_ != null) hash ^= VehicleComponentRef1.GetHashCode();
      if (turretComponentRef1_ != null) hash ^= TurretComponentRef1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (createdEffectIDs1_ != null) hash ^= CreatedEffectIDs1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits only fields that hold a value, in field-number order; empty strings and null messages
    /// are left off the wire, so a reader gets them back as defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ThisUID1.Length != 0) {
        // Each tag is the field number shifted left three bits, ORed with wire type 2 for
        // length-delimited data: field 1 gives (1 << 3) | 2 = 10, and field 7 gives (7 << 3) | 2 =
        // 58.
        output.WriteRawTag(10);
        output.WriteString(ThisUID1);
      }
      if (statCollection1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(StatCollection1);
      }
      if (mechComponentRef1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(MechComponentRef1);
      }
      if (vehicleComponentRef1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(VehicleComponentRef1);
      }
      if (turretComponentRef1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(TurretComponentRef1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GUID1);
      }
      if (createdEffectIDs1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(CreatedEffectIDs1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Counts one tag byte plus the length-prefixed payload for each field WriteTo would write;
      // one byte is enough because every tag here is below 128. The conditions must stay identical
      // to WriteTo's, or the computed size will not match the written bytes.
      int size = 0;
      if (ThisUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ThisUID1);
      }
      if (statCollection1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatCollection1);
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
      if (createdEffectIDs1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreatedEffectIDs1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AmmunitionBoxDataContract other) {
      // A null source is ignored. Non-empty strings overwrite, so an empty string in other never
      // clears a value here, and nested messages are merged into the existing instance rather than
      // replaced.
      if (other == null) {
        return;
      }
      if (other.ThisUID1.Length != 0) {
        ThisUID1 = other.ThisUID1;
      }
      if (other.statCollection1_ != null) {
        // Creates an empty target first so there is something to merge into; the source's nested
        // object itself is never stored here, so the two instances do not share it.
        if (statCollection1_ == null) {
          statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        StatCollection1.MergeFrom(other.StatCollection1);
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
      // ReadTag returns 0 at the end of the input, which ends the loop; when a field appears more
      // than once, the last string wins and nested messages are merged together.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown field numbers, or known numbers with another wire type, are skipped rather
          // than stored, so they are absent when this instance is written again.
          default:
            input.SkipLastField();
            break;
          case 10: {
            ThisUID1 = input.ReadString();
            break;
          }
          case 18: {
            // A repeated tag 18 merges into the existing NestedClass instead of replacing it; the
            // same holds for tags 26, 34, 42 and 58 below.
            if (statCollection1_ == null) {
              statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(statCollection1_);
            break;
          }
          case 26: {
            if (mechComponentRef1_ == null) {
              mechComponentRef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(mechComponentRef1_);
            break;
          }
          case 34: {
            if (vehicleComponentRef1_ == null) {
              vehicleComponentRef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(vehicleComponentRef1_);
            break;
          }
          case 42: {
            if (turretComponentRef1_ == null) {
              turretComponentRef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(turretComponentRef1_);
            break;
          }
          case 50: {
            GUID1 = input.ReadString();
            break;
          }
          case 58: {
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

}

#endregion Designer generated code
