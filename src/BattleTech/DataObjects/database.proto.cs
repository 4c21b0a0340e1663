/*
 * Defines four protobuf message classes that Google.Protobuf can parse, serialize, copy, compare
 * and merge through pb::IMessage. Each class keeps one static MessageParser built from its
 * parameterless constructor. Each looks up its descriptor by position in
 * DataObjectsReflection.Descriptor.MessageTypes. Serialization runs through CalculateSize and then
 * WriteTo, which visit fields in field-number order and skip any field at its default value (empty
 * string, zero, false or null sub-message). Parsing runs through MergeFrom(CodedInputStream),
 * which dispatches on wire tags and creates sub-messages only when their field first appears, so
 * an absent field stays null rather than becoming an empty object.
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
  /// Message with six fields: two strings (Guid1, ConsumedEmail1), a bool, an EnumMember
  /// sub-message and two FlattenedArray sub-messages, numbered 1 to 6 in declaration order.
  /// </summary>
  public sealed class BackerUnlockDefDataContract : pb::IMessage<BackerUnlockDefDataContract> {
    /// <summary>
    /// One parser per class, shared by all callers; it calls the lambda for a fresh instance and
    /// then fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BackerUnlockDefDataContract> _parser = new pb::MessageParser<BackerUnlockDefDataContract>(() => new BackerUnlockDefDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BackerUnlockDefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index 596 must match this message's position in the reflection descriptor's
      // MessageTypes list, otherwise reflection and JSON formatting would describe the wrong
      // message.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[596]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackerUnlockDefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackerUnlockDefDataContract(BackerUnlockDefDataContract other) : this() {
      // Strings are immutable and the bool is a value, so plain assignment is enough for these
      // three fields.
      guid1_ = other.guid1_;
      // Sub-messages go through their own Clone so the copy does not share the source's instance;
      // a null source field stays null in the copy.
      BackerLevel1 = other.backerLevel1_ != null ? other.BackerLevel1.Clone() : null;
      consumedEmail1_ = other.consumedEmail1_;
      hasCustomCommanderDeco1_ = other.hasCustomCommanderDeco1_;
      HeraldryUnlocks1 = other.heraldryUnlocks1_ != null ? other.HeraldryUnlocks1.Clone() : null;
      PrefabUnlocks1 = other.prefabUnlocks1_ != null ? other.PrefabUnlocks1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackerUnlockDefDataContract Clone() {
      return new BackerUnlockDefDataContract(this);
    }

    /// <summary>
    /// Field 1 is length-delimited (wire type 2), so its tag is (1 &lt;&lt; 3) | 2 = 10, the value
    /// used in WriteTo and MergeFrom.
    /// </summary>
    public const int Guid1FieldNumber = 1;
    private string guid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Guid1 {
      get { return guid1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so guid1_ is never null, which lets
        // Equals, GetHashCode, WriteTo and CalculateSize read .Length without their own null
        // checks.
        guid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int BackerLevel1FieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; the setter has no null check, and every method below tests
    /// backerLevel1_ for null before using it.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember backerLevel1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember BackerLevel1 {
      get { return backerLevel1_; }
      set {
        backerLevel1_ = value;
      }
    }

    public const int ConsumedEmail1FieldNumber = 3;
    private string consumedEmail1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConsumedEmail1 {
      get { return consumedEmail1_; }
      set {
        consumedEmail1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 4 is a varint (wire type 0), giving tag (4 &lt;&lt; 3) | 0 = 32.
    /// </summary>
    public const int HasCustomCommanderDeco1FieldNumber = 4;
    private bool hasCustomCommanderDeco1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCustomCommanderDeco1 {
      get { return hasCustomCommanderDeco1_; }
      set {
        hasCustomCommanderDeco1_ = value;
      }
    }

    /// <summary>
    /// Heraldry and prefab unlocks share the FlattenedArray type but are separate fields 5 and 6
    /// with tags 42 and 50.
    /// </summary>
    public const int HeraldryUnlocks1FieldNumber = 5;
    private global::BattleTech.DataObjects.FlattenedArray heraldryUnlocks1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray HeraldryUnlocks1 {
      get { return heraldryUnlocks1_; }
      set {
        heraldryUnlocks1_ = value;
      }
    }

    public const int PrefabUnlocks1FieldNumber = 6;
    private global::BattleTech.DataObjects.FlattenedArray prefabUnlocks1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray PrefabUnlocks1 {
      get { return prefabUnlocks1_; }
      set {
        prefabUnlocks1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as BackerUnlockDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BackerUnlockDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-instance shortcut avoids comparing every field.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Guid1 != other.Guid1) return false;
      // object.Equals returns true when both sides are null and otherwise calls the sub-message's
      // own Equals, so a null and a set sub-message compare unequal.
      if (!object.Equals(BackerLevel1, other.BackerLevel1)) return false;
      if (ConsumedEmail1 != other.ConsumedEmail1) return false;
      if (HasCustomCommanderDeco1 != other.HasCustomCommanderDeco1) return false;
      if (!object.Equals(HeraldryUnlocks1, other.HeraldryUnlocks1)) return false;
      if (!object.Equals(PrefabUnlocks1, other.PrefabUnlocks1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their default, so two instances
      // holding only defaults both hash to 1, matching Equals.
      int hash = 1;
      if (Guid1.Length != 0) hash ^= Guid1.GetHashCode();
      if (backerLevel1_ != null) hash ^= BackerLevel1.GetHashCode();
      if (ConsumedEmail1.Length != 0) hash ^= ConsumedEmail1.GetHashCode();
      if (HasCustomCommanderDeco1 != false) hash ^= HasCustomCommanderDeco1.GetHashCode();
      if (heraldryUnlocks1_ != null) hash ^= HeraldryUnlocks1.GetHashCode();
      if (prefabUnlocks1_ != null) hash ^= PrefabUnlocks1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString renders the message as JSON for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields equal to their default are not written, so an empty Guid1 produces no bytes and
      // parses back as the same empty string.
      if (Guid1.Length != 0) {
        // Tag 10 announces field 1 as a length-delimited value; WriteString then writes the UTF-8
        // byte length followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(Guid1);
      }
      if (backerLevel1_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the sub-message's size as a length prefix and then its fields, so
        // the sub-message's CalculateSize is used here too.
        output.WriteMessage(BackerLevel1);
      }
      if (ConsumedEmail1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ConsumedEmail1);
      }
      if (HasCustomCommanderDeco1 != false) {
        // Tag 32 is field 4 as a varint; only true is ever written, since false is the default.
        output.WriteRawTag(32);
        output.WriteBool(HasCustomCommanderDeco1);
      }
      if (heraldryUnlocks1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(HeraldryUnlocks1);
      }
      if (prefabUnlocks1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(PrefabUnlocks1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo produces and under the same conditions, because
      // CodedOutputStream uses this number to size buffers and length prefixes.
      int size = 0;
      if (Guid1.Length != 0) {
        // The leading 1 is the tag byte: field numbers 1 to 6 give tags below 128, which fit in
        // one varint byte. For Guid1 "abc": 1 tag + 1 length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid1);
      }
      if (backerLevel1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BackerLevel1);
      }
      if (ConsumedEmail1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConsumedEmail1);
      }
      if (HasCustomCommanderDeco1 != false) {
        // One tag byte plus one varint byte for the value true.
        size += 1 + 1;
      }
      if (heraldryUnlocks1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeraldryUnlocks1);
      }
      if (prefabUnlocks1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PrefabUnlocks1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BackerUnlockDefDataContract other) {
      // A null source merges nothing and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge can never reset Guid1 to empty; the
      // existing value wins when the source is empty.
      if (other.Guid1.Length != 0) {
        Guid1 = other.Guid1;
      }
      // Sub-messages merge field by field into the existing instance, which is created first if
      // this side has none, rather than replacing it.
      if (other.backerLevel1_ != null) {
        if (backerLevel1_ == null) {
          backerLevel1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        BackerLevel1.MergeFrom(other.BackerLevel1);
      }
      if (other.ConsumedEmail1.Length != 0) {
        ConsumedEmail1 = other.ConsumedEmail1;
      }
      // A false in the source never clears a true already set here.
      if (other.HasCustomCommanderDeco1 != false) {
        HasCustomCommanderDeco1 = other.HasCustomCommanderDeco1;
      }
      if (other.heraldryUnlocks1_ != null) {
        if (heraldryUnlocks1_ == null) {
          heraldryUnlocks1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        HeraldryUnlocks1.MergeFrom(other.HeraldryUnlocks1);
      }
      if (other.prefabUnlocks1_ != null) {
        if (prefabUnlocks1_ == null) {
          prefabUnlocks1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        PrefabUnlocks1.MergeFrom(other.PrefabUnlocks1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, ending the loop; fields may arrive in any order and
      // more than once.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so input carrying extra fields still
            // parses; those fields are not stored and are absent when the message is written
            // again.
            input.SkipLastField();
            break;
          case 10: {
            // A repeated occurrence of a string field replaces the earlier value, so the last one
            // in the stream wins.
            Guid1 = input.ReadString();
            break;
          }
          case 18: {
            // Creating the instance only when null means a repeated occurrence merges into the
            // sub-message already read instead of discarding it.
            if (backerLevel1_ == null) {
              backerLevel1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(backerLevel1_);
            break;
          }
          case 26: {
            ConsumedEmail1 = input.ReadString();
            break;
          }
          case 32: {
            // ReadBool reads a varint; any later occurrence replaces the earlier value.
            HasCustomCommanderDeco1 = input.ReadBool();
            break;
          }
          case 42: {
            if (heraldryUnlocks1_ == null) {
              heraldryUnlocks1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(heraldryUnlocks1_);
            break;
          }
          case 50: {
            if (prefabUnlocks1_ == null) {
              prefabUnlocks1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(prefabUnlocks1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message made only of sub-message fields: three NestedClass fields and one EnumMember, numbered
  /// 1 to 4, each of which may be null.
  /// </summary>
  public sealed class RegionOccupyStatusConditionalDataContract : pb::IMessage<RegionOccupyStatusConditionalDataContract> {
    private static readonly pb::MessageParser<RegionOccupyStatusConditionalDataContract> _parser = new pb::MessageParser<RegionOccupyStatusConditionalDataContract>(() => new RegionOccupyStatusConditionalDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegionOccupyStatusConditionalDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 597 ties this class to its entry in the reflection descriptor's MessageTypes list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[597]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionOccupyStatusConditionalDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionOccupyStatusConditionalDataContract(RegionOccupyStatusConditionalDataContract other) : this() {
      // Each field is cloned independently; null fields stay null, so the copy keeps the same set
      // of present fields.
      RequiredTagsOnUnit1 = other.requiredTagsOnUnit1_ != null ? other.RequiredTagsOnUnit1.Clone() : null;
      RequiredLance1 = other.requiredLance1_ != null ? other.RequiredLance1.Clone() : null;
      Region1 = other.region1_ != null ? other.Region1.Clone() : null;
      RegionOccupation1 = other.regionOccupation1_ != null ? other.RegionOccupation1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionOccupyStatusConditionalDataContract Clone() {
      return new RegionOccupyStatusConditionalDataContract(this);
    }

    public const int RequiredTagsOnUnit1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; the setters accept null and clear the field that way.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass requiredTagsOnUnit1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredTagsOnUnit1 {
      get { return requiredTagsOnUnit1_; }
      set {
        requiredTagsOnUnit1_ = value;
      }
    }

    public const int RequiredLance1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass requiredLance1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredLance1 {
      get { return requiredLance1_; }
      set {
        requiredLance1_ = value;
      }
    }

    public const int Region1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass region1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Region1 {
      get { return region1_; }
      set {
        region1_ = value;
      }
    }

    public const int RegionOccupation1FieldNumber = 4;
    private global::BattleTech.DataObjects.EnumMember regionOccupation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember RegionOccupation1 {
      get { return regionOccupation1_; }
      set {
        regionOccupation1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegionOccupyStatusConditionalDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegionOccupyStatusConditionalDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each pair is compared with object.Equals, so two nulls match and a null against a present
      // sub-message does not.
      if (!object.Equals(RequiredTagsOnUnit1, other.RequiredTagsOnUnit1)) return false;
      if (!object.Equals(RequiredLance1, other.RequiredLance1)) return false;
      if (!object.Equals(Region1, other.Region1)) return false;
      if (!object.Equals(RegionOccupation1, other.RegionOccupation1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only present sub-messages feed the XOR, so an instance with all four fields null hashes to
      // 1.
      if (requiredTagsOnUnit1_ != null) hash ^= RequiredTagsOnUnit1.GetHashCode();
      if (requiredLance1_ != null) hash ^= RequiredLance1.GetHashCode();
      if (region1_ != null) hash ^= Region1.GetHashCode();
      if (regionOccupation1_ != null) hash ^= RegionOccupation1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // All four fields are length-delimited messages, so their tags are (n << 3) | 2 for fields 1
      // to 4: 10, 18, 26 and 34.
      if (requiredTagsOnUnit1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RequiredTagsOnUnit1);
      }
      if (requiredLance1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(RequiredLance1);
      }
      if (region1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Region1);
      }
      // The EnumMember field is written as a nested message like the others, not as a bare varint.
      if (regionOccupation1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(RegionOccupation1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field adds one tag byte plus its length-prefixed size from
      // ComputeMessageSize; an instance with no fields set has size 0 and writes nothing.
      int size = 0;
      if (requiredTagsOnUnit1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnUnit1);
      }
      if (requiredLance1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredLance1);
      }
      if (region1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Region1);
      }
      if (regionOccupation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RegionOccupation1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegionOccupyStatusConditionalDataContract other) {
      if (other == null) {
        return;
      }
      // Present source fields are merged into this instance's sub-messages, created if missing;
      // fields absent in the source leave this side untouched.
      if (other.requiredTagsOnUnit1_ != null) {
        if (requiredTagsOnUnit1_ == null) {
          requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTagsOnUnit1.MergeFrom(other.RequiredTagsOnUnit1);
      }
      if (other.requiredLance1_ != null) {
        if (requiredLance1_ == null) {
          requiredLance1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredLance1.MergeFrom(other.RequiredLance1);
      }
      if (other.region1_ != null) {
        if (region1_ == null) {
          region1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Region1.MergeFrom(other.Region1);
      }
      if (other.regionOccupation1_ != null) {
        if (regionOccupation1_ == null) {
          regionOccupation1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        RegionOccupation1.MergeFrom(other.RegionOccupation1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at end of input; repeated tags merge into the same
      // sub-message instance.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skipped fields are lost, since this class has no store for unknown data.
            input.SkipLastField();
            break;
          case 10: {
            if (requiredTagsOnUnit1_ == null) {
              requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTagsOnUnit1_);
            break;
          }
          case 18: {
            if (requiredLance1_ == null) {
              requiredLance1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredLance1_);
            break;
          }
          case 26: {
            if (region1_ == null) {
              region1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(region1_);
            break;
          }
          case 34: {
            if (regionOccupation1_ == null) {
              regionOccupation1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(regionOccupation1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding one int32 field, MessageIndex1, with field number 1.
  /// </summary>
  public sealed class NetworkSessionChangedDataContract : pb::IMessage<NetworkSessionChangedDataContract> {
    private static readonly pb::MessageParser<NetworkSessionChangedDataContract> _parser = new pb::MessageParser<NetworkSessionChangedDataContract>(() => new NetworkSessionChangedDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NetworkSessionChangedDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 598 selects this class's entry in the reflection descriptor's MessageTypes list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[598]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetworkSessionChangedDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetworkSessionChangedDataContract(NetworkSessionChangedDataContract other) : this() {
      // A single value field, so the copy is one assignment.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetworkSessionChangedDataContract Clone() {
      return new NetworkSessionChangedDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NetworkSessionChangedDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NetworkSessionChangedDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends on MessageIndex1 alone.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is the default and adds nothing, so an instance holding 0 hashes to 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is never written, so a message with MessageIndex1 0 serializes to no bytes. Tag 8 is
      // (1 << 3) | 0, field 1 as a varint.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Example: 300 needs a 2-byte varint, so the size is 1 tag + 2 = 3; a negative value is
        // sign-extended to 64 bits and takes 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NetworkSessionChangedDataContract other) {
      if (other == null) {
        return;
      }
      // A zero in the source cannot overwrite a non-zero value here.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            // The last occurrence of tag 8 in the stream wins.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same single-int32 layout as NetworkSessionChangedDataContract but a separate type with its own
  /// descriptor entry, so the two do not compare equal to each other.
  /// </summary>
  public sealed class SimGameMechWarriorPersonnelChangeMessageDataContract : pb::IMessage<SimGameMechWarriorPersonnelChangeMessageDataContract> {
    private static readonly pb::MessageParser<SimGameMechWarriorPersonnelChangeMessageDataContract> _parser = new pb::MessageParser<SimGameMechWarriorPersonnelChangeMessageDataContract>(() => new SimGameMechWarriorPersonnelChangeMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SimGameMechWarriorPersonnelChangeMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 599 selects this class's entry in the reflection descriptor's MessageTypes list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[599]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameMechWarriorPersonnelChangeMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameMechWarriorPersonnelChangeMessageDataContract(SimGameMechWarriorPersonnelChangeMessageDataContract other) : this() {
      // Copying the one int field is the whole copy.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameMechWarriorPersonnelChangeMessageDataContract Clone() {
      return new SimGameMechWarriorPersonnelChangeMessageDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SimGameMechWarriorPersonnelChangeMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SimGameMechWarriorPersonnelChangeMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal exactly when MessageIndex1 matches, after the null and same-instance checks.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero index leaves the hash at 1, consistent with zero being the unwritten default.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Omitted at zero; otherwise tag 8 followed by the value as a varint.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // One tag byte plus the varint length of the value, which must match what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SimGameMechWarriorPersonnelChangeMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Merging copies only a non-zero index, so the merge cannot reset this field to 0.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until end of input; the last tag-8 value read is kept and other tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
