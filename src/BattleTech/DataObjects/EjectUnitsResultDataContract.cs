/*
 * Holds a protobuf message with a string, a bool and three nested-message fields, and implements
 * the Google.Protobuf IMessage contract for it: encoding through WriteTo with CalculateSize,
 * decoding through MergeFrom over a CodedInputStream (reached via Parser), merging from another
 * instance, deep cloning, value equality and a JSON diagnostic string. Defaults are an empty
 * string, false and null, and every encode, size, hash and merge path treats them as unset, so a
 * default value and an absent field look the same on the wire. The nested fields are EnumMember
 * and NestedClass messages whose own Clone and MergeFrom are called here. Field numbers 1 to 5
 * determine the wire tags, so they must stay stable for encoded data to decode into the same
 * fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace BattleTech.DataObjects {

  /// <summary>
  /// Instances are mutable and their hash follows the current field values, so one stored as a
  /// dictionary key or in a set must not be modified afterwards.
  /// </summary>
  public sealed class EjectUnitsResultDataContract : pb::IMessage<EjectUnitsResultDataContract> {
    /// <summary>
    /// Shared parser whose factory supplies a new empty instance per parse, populated by
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<EjectUnitsResultDataContract> _parser = new pb::MessageParser<EjectUnitsResultDataContract>(() => new EjectUnitsResultDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EjectUnitsResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EjectUnitsResultDataContract(EjectUnitsResultDataContract other) : this() {
      // The string and the bool are copied by value, while each nested message is deep-copied
      // through its own Clone so the copy never shares mutable state with the source; null nested
      // fields remain null.
      floatieMessage1_ = other.floatieMessage1_;
      showEjectionAnimation1_ = other.showEjectionAnimation1_;
      ApplyThisTo1 = other.applyThisTo1_ != null ? other.ApplyThisTo1.Clone() : null;
      RequiredTags1 = other.requiredTags1_ != null ? other.RequiredTags1.Clone() : null;
      FloatieMessage2 = other.floatieMessage2_ != null ? other.FloatieMessage2.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<EjectUnitsResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches this type's descriptor by position in the reflection descriptor's message list;
      // the index must match this message's place in that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[447]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EjectUnitsResultDataContract Clone() {
      return new EjectUnitsResultDataContract(this);
    }

    /// <summary>Field number for the "FloatieMessage1" field.</summary>
    public const int FloatieMessage1FieldNumber = 1;
    /// <summary>
    /// Empty is the default and is treated as unset everywhere below.
    /// </summary>
    private string floatieMessage1_ = "";
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string FloatieMessage1 {
      get { return floatieMessage1_; }
      set {
        // CheckNotNull throws on null, keeping the field non-null so the Length checks in the
        // other methods are always valid; use an empty string to clear it.
        floatieMessage1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ShowEjectionAnimation1" field.</summary>
    public const int ShowEjectionAnimation1FieldNumber = 2;
    /// <summary>
    /// False is the default and is treated as unset: it is neither written nor counted in the size
    /// or hash.
    /// </summary>
    private bool showEjectionAnimation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ShowEjectionAnimation1 {
      get { return showEjectionAnimation1_; }
      set {
        showEjectionAnimation1_ = value;
      }
    }

    /// <summary>Field number for the "ApplyThisTo1" field.</summary>
    public const int ApplyThisTo1FieldNumber = 3;
    /// <summary>
    /// Null means the field is absent from the message.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember applyThisTo1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember ApplyThisTo1 {
      get { return applyThisTo1_; }
      set {
        applyThisTo1_ = value;
      }
    }

    /// <summary>Field number for the "RequiredTags1" field.</summary>
    public const int RequiredTags1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass requiredTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass RequiredTags1 {
      get { return requiredTags1_; }
      set {
        requiredTags1_ = value;
      }
    }

    /// <summary>Field number for the "FloatieMessage2" field.</summary>
    public const int FloatieMessage2FieldNumber = 5;
    private global::BattleTech.DataObjects.EnumMember floatieMessage2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember FloatieMessage2 {
      get { return floatieMessage2_; }
      set {
        floatieMessage2_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns null or any other type into null, which the typed overload reports as
      // unequal.
      return Equals(other as EjectUnitsResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(EjectUnitsResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string and the bool compare by value, and nested messages through object.Equals, so
      // two nulls match but a null and an empty instance do not.
      if (FloatieMessage1 != other.FloatieMessage1) return false;
      if (ShowEjectionAnimation1 != other.ShowEjectionAnimation1) return false;
      if (!object.Equals(ApplyThisTo1, other.ApplyThisTo1)) return false;
      if (!object.Equals(RequiredTags1, other.RequiredTags1)) return false;
      if (!object.Equals(FloatieMessage2, other.FloatieMessage2)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Hashes of set fields are XORed into 1 and defaults are skipped, which keeps equal
      // instances hashing alike; with nothing set the result is 1.
      int hash = 1;
      if (FloatieMessage1.Length != 0) hash ^= FloatieMessage1.GetHashCode();
      if (ShowEjectionAnimation1 != false) hash ^= ShowEjectionAnimation1.GetHashCode();
      if (applyThisTo1_ != null) hash ^= ApplyThisTo1.GetHashCode();
      if (requiredTags1_ != null) hash ^= RequiredTags1.GetHashCode();
      if (floatieMessage2_ != null) hash ^= FloatieMessage2.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags are field number times 8 plus wire type: the string is 1*8+2 = 10, the bool is a
      // varint so 2*8+0 = 16, and the three nested messages are length-delimited, giving 26, 34
      // and 42.
      if (FloatieMessage1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FloatieMessage1);
      }
      if (ShowEjectionAnimation1 != false) {
        output.WriteRawTag(16);
        output.WriteBool(ShowEjectionAnimation1);
      }
      if (applyThisTo1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ApplyThisTo1);
      }
      if (requiredTags1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(RequiredTags1);
      }
      if (floatieMessage2_ != null) {
        output.WriteRawTag(42);
        // WriteMessage prefixes the nested message with its byte length, which ReadMessage relies
        // on when decoding.
        output.WriteMessage(FloatieMessage2);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must match WriteTo exactly: each present field costs one tag byte, and the bool's value
      // adds a single byte, giving 1 + 1.
      int size = 0;
      if (FloatieMessage1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FloatieMessage1);
      }
      if (ShowEjectionAnimation1 != false) {
        size += 1 + 1;
      }
      if (applyThisTo1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ApplyThisTo1);
      }
      if (requiredTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTags1);
      }
      if (floatieMessage2_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FloatieMessage2);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(EjectUnitsResultDataContract other) {
      // A null source leaves this instance as it is.
      if (other == null) {
        return;
      }
      // Only non-default source values are copied, so a merge can set but never clear the string
      // or reset the bool to false.
      if (other.FloatieMessage1.Length != 0) {
        FloatieMessage1 = other.FloatieMessage1;
      }
      if (other.ShowEjectionAnimation1 != false) {
        ShowEjectionAnimation1 = other.ShowEjectionAnimation1;
      }
      // A nested field is merged field by field into the existing value, creating an empty one
      // first when missing, so an empty source message still makes the field present here.
      if (other.applyThisTo1_ != null) {
        if (applyThisTo1_ == null) {
          applyThisTo1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ApplyThisTo1.MergeFrom(other.ApplyThisTo1);
      }
      if (other.requiredTags1_ != null) {
        if (requiredTags1_ == null) {
          requiredTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTags1.MergeFrom(other.RequiredTags1);
      }
      if (other.floatieMessage2_ != null) {
        if (floatieMessage2_ == null) {
          floatieMessage2_ = new global::BattleTech.DataObjects.EnumMember();
        }
        FloatieMessage2.MergeFrom(other.FloatieMessage2);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at end of input; a repeated string or bool
      // overwrites the earlier value, while a repeated nested message merges into the one already
      // read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with unrecognised field numbers or wire types are skipped and discarded, so a
            // decode followed by an encode loses them.
            input.SkipLastField();
            break;
          case 10: {
            FloatieMessage1 = input.ReadString();
            break;
          }
          case 16: {
            ShowEjectionAnimation1 = input.ReadBool();
            break;
          }
          case 26: {
            // An existing instance is reused so that a field appearing more than once accumulates
            // instead of being replaced.
            if (applyThisTo1_ == null) {
              applyThisTo1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(applyThisTo1_);
            break;
          }
          case 34: {
            if (requiredTags1_ == null) {
              requiredTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTags1_);
            break;
          }
          case 42: {
            if (floatieMessage2_ == null) {
              floatieMessage2_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(floatieMessage2_);
            break;
          }
        }
      }
    }

  }

}
#endregion Designer generated code
