/*
 * Defines two protobuf message classes, JumpjetDataContract and MechComponentDataContract, with
 * the same seven fields: two strings, four NestedClass sub-messages and one FlattenedArray. Each
 * class reads from a CodedInputStream by dispatching on tags and writes to a CodedOutputStream in
 * field-number order. CalculateSize returns the matching byte count, so a caller can size a buffer
 * before calling WriteTo. Strings default to empty and message fields to null, and both states
 * count as unset and are left off the wire. Clone, Equals, GetHashCode, WriteTo, CalculateSize and
 * both MergeFrom overloads each walk the same field list, so a field added to one of them must be
 * added to all.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Message with seven fields where an empty string or a null sub-message means unset; equality,
  /// hashing, sizing and output all treat those states the same way, so two instances that compare
  /// equal also hash and serialize alike.
  /// </summary>
  public sealed class JumpjetDataContract : pb::IMessage<JumpjetDataContract> {
    /// <summary>Field number for the "ThisUID1" field.</summary>
    public const int ThisUID1FieldNumber = 1;
    /// <summary>
    /// Field 1 storage; the setter rejects null, so this is never null and the Length checks
    /// elsewhere need no null test.
    /// </summary>
    private string thisUID1_ = "";

    /// <summary>Field number for the "StatCollection1" field.</summary>
    public const int StatCollection1FieldNumber = 2;
    /// <summary>
    /// Field 2 storage; null means the sub-message is absent, and parsing creates it the first time
    /// tag 18 appears.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass statCollection1_;

    /// <summary>Field number for the "MechComponentRef1" field.</summary>
    public const int MechComponentRef1FieldNumber = 3;
    /// <summary>
    /// Field 3 storage behind an obsolete property, yet still copied, compared, written and read
    /// like the other fields, so data in it survives a round trip.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass mechComponentRef1_;

    /// <summary>Field number for the "VehicleComponentRef1" field.</summary>
    public const int VehicleComponentRef1FieldNumber = 4;
    /// <summary>
    /// Field 4 storage; null when absent, filled when tag 34 is read.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass vehicleComponentRef1_;

    /// <summary>Field number for the "TurretComponentRef1" field.</summary>
    public const int TurretComponentRef1FieldNumber = 5;
    /// <summary>
    /// Field 5 storage; null when absent, filled when tag 42 is read.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass turretComponentRef1_;

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 6;
    /// <summary>
    /// Field 6 storage; follows the same rule as field 1, where the empty string means unset.
    /// </summary>
    private string gUID1_ = "";

    /// <summary>Field number for the "CreatedEffectIDs1" field.</summary>
    public const int CreatedEffectIDs1FieldNumber = 7;
    /// <summary>
    /// Field 7 storage; a FlattenedArray rather than a NestedClass, null when absent and created on
    /// tag 58.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray createdEffectIDs1_;

    /// <summary>
    /// Leaves every field at its default: both strings empty, and the four sub-messages and the
    /// array null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JumpjetDataContract() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Strings are assigned directly because .NET strings are
    /// immutable. Each non-null sub-message is set to the result of its own Clone call, and a null
    /// one stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JumpjetDataContract(JumpjetDataContract other) : this() {
      thisUID1_ = other.thisUID1_;
      StatCollection1 = other.statCollection1_ != null ? other.StatCollection1.Clone() : null;
      MechComponentRef1 = other.mechComponentRef1_ != null ? other.MechComponentRef1.Clone() : null;
      VehicleComponentRef1 = other.vehicleComponentRef1_ != null ? other.VehicleComponentRef1.Clone() : null;
      TurretComponentRef1 = other.turretComponentRef1_ != null ? other.TurretComponentRef1.Clone() : null;
      gUID1_ = other.gUID1_;
      CreatedEffectIDs1 = other.createdEffectIDs1_ != null ? other.CreatedEffectIDs1.Clone() : null;
    }

    /// <summary>
    /// Shared parser whose factory builds an empty instance, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<JumpjetDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 548 of the reflection descriptor's message types, so this class depends on the
      // order of that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[548]; }
    }

    /// <summary>
    /// Explicit IMessage member, so code holding only the interface reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Returns a new instance built by the copy constructor; sub-messages are handled as described
    /// there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JumpjetDataContract Clone() {
      return new JumpjetDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ThisUID1 {
      get { return thisUID1_; }
      set {
        // Assigning null throws ArgumentNullException from CheckNotNull; assign the empty string
        // to clear the field.
        thisUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass StatCollection1 {
      get { return statCollection1_; }
      set {
        // Accepts null, which marks the sub-message absent, so WriteTo, CalculateSize and
        // GetHashCode all skip it.
        statCollection1_ = value;
      }
    }

    /// <summary>
    /// Deprecated
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass MechComponentRef1 {
      get { return mechComponentRef1_; }
      set {
        // Still written under tag 26 and read back from it, so existing data keeps its value even
        // though the property is marked obsolete.
        mechComponentRef1_ = value;
      }
    }

    /// <summary>
    /// Deprecated
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass VehicleComponentRef1 {
      get { return vehicleComponentRef1_; }
      set {
        vehicleComponentRef1_ = value;
      }
    }

    /// <summary>
    /// Deprecated
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass TurretComponentRef1 {
      get { return turretComponentRef1_; }
      set {
        turretComponentRef1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // Same null rejection as ThisUID1; an empty value is not written.
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray CreatedEffectIDs1 {
      get { return createdEffectIDs1_; }
      set {
        // Accepts null to mark the array absent.
        createdEffectIDs1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Casts with as, so an argument of any other type becomes null and compares unequal.
      return Equals(other as JumpjetDataContract);
    }

    /// <summary>
    /// Compares field by field. Strings compare by value. Sub-messages go through object.Equals,
    /// which returns true when both are null, false when only one is, and otherwise uses the left
    /// value's Equals. The reference checks settle null and self-comparison before any field is
    /// read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(JumpjetDataContract other) {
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
      // Starts at 1 and XORs in the hash of each set field, skipping empty strings and null
      // sub-messages, so unset fields contribute nothing and equal instances hash equally. XOR
      // ignores order, so swapping equal-hash values between ThisUID1 and GUID1 leaves the result
      // unchanged.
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
      // Produces the JSON diagnostic text of the message, intended for logs and debugging rather
      // than storage.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes set fields in ascending field-number order. Each raw tag is (field number &lt;&lt; 3)
    /// | 2, where wire type 2 means length-delimited data: field 1 gives 10, field 2 gives 18, and
    /// so on up to field 7, which gives 58.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ThisUID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ThisUID1);
      }
      if (statCollection1_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the sub-message's length prefix and then its bytes.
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

    /// <summary>
    /// Must mirror WriteTo exactly, covering the same fields under the same conditions. Each tag
    /// costs 1 byte because field numbers up to 15 fit in a single-byte tag. For example, ThisUID1
    /// = "abc" adds 1 tag byte, 1 length byte and 3 data bytes, 5 in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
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

    /// <summary>
    /// Overlays another instance onto this one. A null argument does nothing, and non-empty source
    /// strings replace the current ones. Each present source sub-message is merged into this
    /// instance's copy, which is first created empty if missing. An empty string or null in the
    /// source never clears a value here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(JumpjetDataContract other) {
      if (other == null) {
        return;
      }
      if (other.ThisUID1.Length != 0) {
        ThisUID1 = other.ThisUID1;
      }
      if (other.statCollection1_ != null) {
        if (statCollection1_ == null) {
          // Creates an empty target so that the following MergeFrom combines fields rather than
          // storing the source object itself.
          StatCollection1 = new global::BattleTech.DataObjects.NestedClass();
        }
        StatCollection1.MergeFrom(other.StatCollection1);
      }
      if (other.mechComponentRef1_ != null) {
        if (mechComponentRef1_ == null) {
          MechComponentRef1 = new global::BattleTech.DataObjects.NestedClass();
        }
        MechComponentRef1.MergeFrom(other.MechComponentRef1);
      }
      if (other.vehicleComponentRef1_ != null) {
        if (vehicleComponentRef1_ == null) {
          VehicleComponentRef1 = new global::BattleTech.DataObjects.NestedClass();
        }
        VehicleComponentRef1.MergeFrom(other.VehicleComponentRef1);
      }
      if (other.turretComponentRef1_ != null) {
        if (turretComponentRef1_ == null) {
          TurretComponentRef1 = new global::BattleTech.DataObjects.NestedClass();
        }
        TurretComponentRef1.MergeFrom(other.TurretComponentRef1);
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.createdEffectIDs1_ != null) {
        if (createdEffectIDs1_ == null) {
          CreatedEffectIDs1 = new global::BattleTech.DataObjects.FlattenedArray();
        }
        CreatedEffectIDs1.MergeFrom(other.CreatedEffectIDs1);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A repeated string tag overwrites the
    /// earlier value, while a repeated sub-message tag merges into the instance already held. Any
    /// other tag, including a known field number with an unexpected wire type, goes to
    /// SkipLastField and is not kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Assigns through the setter, replacing any value read from an earlier tag 10.
            ThisUID1 = input.ReadString();
            break;
          }
          case 18: {
            // Sets the backing field directly and reads into it, so data from an earlier tag 18 is
            // merged rather than discarded.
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
            // Last occurrence wins, as with tag 10.
            GUID1 = input.ReadString();
            break;
          }
          case 58: {
            // Same create-then-read pattern as the sub-messages, but the type is FlattenedArray.
            if (createdEffectIDs1_ == null) {
              createdEffectIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(createdEffectIDs1_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory passed to MessageParser; each parse starts from a fresh default instance.
    /// </summary>
    private static readonly pb::MessageParser<JumpjetDataContract> _parser = new pb::MessageParser<JumpjetDataContract>(() => new JumpjetDataContract());
  }

  /// <summary>
  /// Same seven fields, field numbers, tags and rules as JumpjetDataContract; only the descriptor
  /// entry differs, so bytes written by one class parse into the other only while the two field
  /// lists stay identical.
  /// </summary>
  public sealed class MechComponentDataContract : pb::IMessage<MechComponentDataContract> {
    /// <summary>Field number for the "ThisUID1" field.</summary>
    public const int ThisUID1FieldNumber = 1;
    /// <summary>
    /// Field 1 storage; never null because the setter checks, and empty means unset.
    /// </summary>
    private string thisUID1_ = "";

    /// <summary>Field number for the "StatCollection1" field.</summary>
    public const int StatCollection1FieldNumber = 2;
    /// <summary>
    /// Field 2 storage; null when absent, created on tag 18.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass statCollection1_;

    /// <summary>Field number for the "MechComponentRef1" field.</summary>
    public const int MechComponentRef1FieldNumber = 3;
    /// <summary>
    /// Field 3 storage behind an obsolete property that is still serialized and parsed.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass mechComponentRef1_;

    /// <summary>Field number for the "VehicleComponentRef1" field.</summary>
    public const int VehicleComponentRef1FieldNumber = 4;
    /// <summary>
    /// Field 4 storage; null when absent, created on tag 34.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass vehicleComponentRef1_;

    /// <summary>Field number for the "TurretComponentRef1" field.</summary>
    public const int TurretComponentRef1FieldNumber = 5;
    /// <summary>
    /// Field 5 storage; null when absent, created on tag 42.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass turretComponentRef1_;

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 6;
    /// <summary>
    /// Field 6 storage; same empty-means-unset rule as field 1.
    /// </summary>
    private string gUID1_ = "";

    /// <summary>Field number for the "CreatedEffectIDs1" field.</summary>
    public const int CreatedEffectIDs1FieldNumber = 7;
    /// <summary>
    /// Field 7 storage; FlattenedArray, null when absent, created on tag 58.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray createdEffectIDs1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechComponentDataContract() {
    }

    /// <summary>
    /// Copies strings directly and gives each non-null sub-message the result of its own Clone
    /// call; null fields stay null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechComponentDataContract(MechComponentDataContract other) : this() {
      thisUID1_ = other.thisUID1_;
      StatCollection1 = other.statCollection1_ != null ? other.StatCollection1.Clone() : null;
      MechComponentRef1 = other.mechComponentRef1_ != null ? other.MechComponentRef1.Clone() : null;
      VehicleComponentRef1 = other.vehicleComponentRef1_ != null ? other.VehicleComponentRef1.Clone() : null;
      TurretComponentRef1 = other.turretComponentRef1_ != null ? other.TurretComponentRef1.Clone() : null;
      gUID1_ = other.gUID1_;
      CreatedEffectIDs1 = other.createdEffectIDs1_ != null ? other.CreatedEffectIDs1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MechComponentDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses entry 549 of the message type list, the entry after the one JumpjetDataContract uses,
      // so reordering that list breaks both classes.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[549]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Delegates to the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechComponentDataContract Clone() {
      return new MechComponentDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ThisUID1 {
      get { return thisUID1_; }
      set {
        // Null is rejected with ArgumentNullException; use "" to clear the field.
        thisUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass StatCollection1 {
      get { return statCollection1_; }
      set {
        // Null is allowed and means absent.
        statCollection1_ = value;
      }
    }

    /// <summary>
    /// Deprecated
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass MechComponentRef1 {
      get { return mechComponentRef1_; }
      set {
        mechComponentRef1_ = value;
      }
    }

    /// <summary>
    /// Deprecated
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass VehicleComponentRef1 {
      get { return vehicleComponentRef1_; }
      set {
        vehicleComponentRef1_ = value;
      }
    }

    /// <summary>
    /// Deprecated
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass TurretComponentRef1 {
      get { return turretComponentRef1_; }
      set {
        turretComponentRef1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // Rejects null like ThisUID1.
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray CreatedEffectIDs1 {
      get { return createdEffectIDs1_; }
      set {
        // Null is allowed and means absent.
        createdEffectIDs1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any argument that is not a MechComponentDataContract becomes null through as and compares
      // unequal.
      return Equals(other as MechComponentDataContract);
    }

    /// <summary>
    /// Returns false for null and true for the same reference, then compares the two strings by
    /// value and the five message fields through object.Equals, which treats two nulls as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MechComponentDataContract other) {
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
      // XOR of the hashes of set fields, seeded with 1; a default instance therefore hashes to 1.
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
      // JSON diagnostic text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits set fields in field order with tags 10 through 58 in steps of 8, one per field number;
    /// unset fields produce no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ThisUID1.Length != 0) {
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

    /// <summary>
    /// Stays in step with WriteTo: one tag byte per set field plus the length-prefixed payload. An
    /// empty message sizes to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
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

    /// <summary>
    /// A null argument is ignored. Non-empty strings overwrite. Present sub-messages and the array
    /// merge recursively into existing or newly created targets, so merging never clears a field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MechComponentDataContract other) {
      if (other == null) {
        return;
      }
      if (other.ThisUID1.Length != 0) {
        ThisUID1 = other.ThisUID1;
      }
      if (other.statCollection1_ != null) {
        if (statCollection1_ == null) {
          StatCollection1 = new global::BattleTech.DataObjects.NestedClass();
        }
        StatCollection1.MergeFrom(other.StatCollection1);
      }
      if (other.mechComponentRef1_ != null) {
        if (mechComponentRef1_ == null) {
          MechComponentRef1 = new global::BattleTech.DataObjects.NestedClass();
        }
        MechComponentRef1.MergeFrom(other.MechComponentRef1);
      }
      if (other.vehicleComponentRef1_ != null) {
        if (vehicleComponentRef1_ == null) {
          VehicleComponentRef1 = new global::BattleTech.DataObjects.NestedClass();
        }
        VehicleComponentRef1.MergeFrom(other.VehicleComponentRef1);
      }
      if (other.turretComponentRef1_ != null) {
        if (turretComponentRef1_ == null) {
          TurretComponentRef1 = new global::BattleTech.DataObjects.NestedClass();
        }
        TurretComponentRef1.MergeFrom(other.TurretComponentRef1);
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.createdEffectIDs1_ != null) {
        if (createdEffectIDs1_ == null) {
          CreatedEffectIDs1 = new global::BattleTech.DataObjects.FlattenedArray();
        }
        CreatedEffectIDs1.MergeFrom(other.CreatedEffectIDs1);
      }
    }

    /// <summary>
    /// Parses until ReadTag returns 0. Unknown tags are skipped, strings take the last value seen,
    /// and repeated sub-message tags merge into the instance already held.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ThisUID1 = input.ReadString();
            break;
          }
          case 18: {
            // Allocates only on the first tag 18, so a later one adds to the same instance.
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
            // Goes through the setter, like tag 10.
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

    /// <summary>
    /// Factory for the shared parser; every parse begins from a new default instance.
    /// </summary>
    private static readonly pb::MessageParser<MechComponentDataContract> _parser = new pb::MessageParser<MechComponentDataContract>(() => new MechComponentDataContract());
  }

  #endregion

}
