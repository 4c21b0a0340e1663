/*
 * Holds six settings values as a protobuf message and converts them to and from the protobuf
 * binary wire format. Fields still at their default (empty string, zero, false or null) are
 * skipped by WriteTo, CalculateSize, GetHashCode and MergeFrom, so a default value and an absent
 * field look the same. CalculateSize must agree byte for byte with WriteTo, because the Protobuf
 * runtime uses it to write length prefixes when this message is nested. Parsing reads tags until
 * the input ends, overwrites scalar fields and merges into the nested message. Clone deep-copies
 * the nested message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class LocalUserSettingsDataContract : pb::IMessage<LocalUserSettingsDataContract>, pb::IMessage, global::System.IEquatable<LocalUserSettingsDataContract>, pb::IDeepCloneable<LocalUserSettingsDataContract> {
    /// <summary>
    /// The lambda gives the parser a fresh instance to fill through MergeFrom, so each parse starts
    /// from default field values.
    /// </summary>
    private static readonly pb::MessageParser<LocalUserSettingsDataContract> _parser = new pb::MessageParser<LocalUserSettingsDataContract>(() => new LocalUserSettingsDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LocalUserSettingsDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's schema by its position in the generated reflection descriptor's
      // message list, so the index must match that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[573]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "resolution1" field.</summary>
    public const int Resolution1FieldNumber = 1;
    /// <summary>
    /// String fields start empty, not null, and the setters reject null, so the Length checks
    /// elsewhere never see a null string.
    /// </summary>
    private string resolution1_ = "";

    /// <summary>Field number for the "monitorNumber1" field.</summary>
    public const int MonitorNumber1FieldNumber = 2;
    private string monitorNumber1_ = "";

    /// <summary>Field number for the "gamma1" field.</summary>
    public const int Gamma1FieldNumber = 3;
    private float gamma1_;

    /// <summary>Field number for the "windowed1" field.</summary>
    public const int Windowed1FieldNumber = 4;
    private bool windowed1_;

    /// <summary>Field number for the "advancedSettings1" field.</summary>
    public const int AdvancedSettings1FieldNumber = 5;
    /// <summary>
    /// Null means the nested message is absent; MergeFrom creates it only when the source or the
    /// input has one.
    /// </summary>
    private NestedClass advancedSettings1_;

    /// <summary>Field number for the "showUnsupportedResolutions1" field.</summary>
    public const int ShowUnsupportedResolutions1FieldNumber = 6;
    private bool showUnsupportedResolutions1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LocalUserSettingsDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LocalUserSettingsDataContract(LocalUserSettingsDataContract other) : this() {
      resolution1_ = other.resolution1_;
      monitorNumber1_ = other.monitorNumber1_;
      gamma1_ = other.gamma1_;
      windowed1_ = other.windowed1_;
      // The nested message is copied with Clone so the copy and the original never share it;
      // strings and scalars are assigned directly because strings are immutable.
      AdvancedSettings1 = other.advancedSettings1_ != null ? other.AdvancedSettings1.Clone() : null;
      showUnsupportedResolutions1_ = other.showUnsupportedResolutions1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LocalUserSettingsDataContract Clone() {
      return new LocalUserSettingsDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Resolution1 {
      get { return resolution1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the empty-string default
        // rule.
        resolution1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MonitorNumber1 {
      get { return monitorNumber1_; }
      set {
        monitorNumber1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Gamma1 {
      get { return gamma1_; }
      set {
        gamma1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Windowed1 {
      get { return windowed1_; }
      set {
        windowed1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass AdvancedSettings1 {
      get { return advancedSettings1_; }
      set {
        advancedSettings1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowUnsupportedResolutions1 {
      get { return showUnsupportedResolutions1_; }
      set {
        showUnsupportedResolutions1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LocalUserSettingsDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LocalUserSettingsDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Resolution1 != other.Resolution1) return false;
      if (MonitorNumber1 != other.MonitorNumber1) return false;
      if (Gamma1 != other.Gamma1) return false;
      if (Windowed1 != other.Windowed1) return false;
      // The static object.Equals treats two nulls as equal and one null as unequal, and otherwise
      // calls NestedClass.Equals.
      if (!object.Equals(AdvancedSettings1, other.AdvancedSettings1)) return false;
      if (ShowUnsupportedResolutions1 != other.ShowUnsupportedResolutions1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default add nothing, so a message with every field at its default hashes
      // to 1.
      int hash = 1;
      if (Resolution1.Length != 0) hash ^= Resolution1.GetHashCode();
      if (MonitorNumber1.Length != 0) hash ^= MonitorNumber1.GetHashCode();
      if (Gamma1 != 0F) hash ^= Gamma1.GetHashCode();
      if (Windowed1 != false) hash ^= Windowed1.GetHashCode();
      if (advancedSettings1_ != null) hash ^= AdvancedSettings1.GetHashCode();
      if (ShowUnsupportedResolutions1 != false) hash ^= ShowUnsupportedResolutions1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats the message as JSON text for debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Resolution1.Length != 0) {
        // A tag is the field number shifted left three bits, ORed with the wire type: 1<<3|2 = 10
        // for a length-delimited string, and 2<<3|2 = 18 for field 2.
        output.WriteRawTag(10);
        output.WriteString(Resolution1);
      }
      if (MonitorNumber1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MonitorNumber1);
      }
      if (Gamma1 != 0F) {
        // 29 = 3<<3|5, where wire type 5 is a fixed 32-bit value, which is why CalculateSize
        // counts 1 + 4 bytes.
        output.WriteRawTag(29);
        output.WriteFloat(Gamma1);
      }
      if (Windowed1 != false) {
        // 32 = 4<<3|0, a varint; true encodes as a single byte, hence 1 + 1 in CalculateSize.
        output.WriteRawTag(32);
        output.WriteBool(Windowed1);
      }
      if (advancedSettings1_ != null) {
        // 42 = 5<<3|2; WriteMessage writes the nested message's length and then its bytes.
        output.WriteRawTag(42);
        output.WriteMessage(AdvancedSettings1);
      }
      if (ShowUnsupportedResolutions1 != false) {
        // 48 = 6<<3|0, a varint bool like field 4.
        output.WriteRawTag(48);
        output.WriteBool(ShowUnsupportedResolutions1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte, because all six tags are below 128, plus its
      // payload. For example, a message with only Gamma1 = 2.2 and Windowed1 = true set sizes to
      // (1 + 4) + (1 + 1) = 7 bytes.
      int size = 0;
      if (Resolution1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Resolution1);
      }
      if (MonitorNumber1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MonitorNumber1);
      }
      if (Gamma1 != 0F) {
        size += 1 + 4;
      }
      if (Windowed1 != false) {
        size += 1 + 1;
      }
      if (advancedSettings1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AdvancedSettings1);
      }
      if (ShowUnsupportedResolutions1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LocalUserSettingsDataContract other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default source values are copied, so a merge can never reset a field back to
      // empty, zero or false.
      if (other.Resolution1.Length != 0) {
        Resolution1 = other.Resolution1;
      }
      if (other.MonitorNumber1.Length != 0) {
        MonitorNumber1 = other.MonitorNumber1;
      }
      if (other.Gamma1 != 0F) {
        Gamma1 = other.Gamma1;
      }
      if (other.Windowed1 != false) {
        Windowed1 = other.Windowed1;
      }
      if (other.advancedSettings1_ != null) {
        // Merges into the existing nested message field by field instead of replacing it, creating
        // one first if none exists.
        if (advancedSettings1_ == null) {
          advancedSettings1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        AdvancedSettings1.MergeFrom(other.AdvancedSettings1);
      }
      if (other.ShowUnsupportedResolutions1 != false) {
        ShowUnsupportedResolutions1 = other.ShowUnsupportedResolutions1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a scalar tag appears twice,
      // the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised fields are skipped and not kept, so parsing and then writing this
            // message drops them.
            input.SkipLastField();
            break;
          case 10: {
            Resolution1 = input.ReadString();
            break;
          }
          case 18: {
            MonitorNumber1 = input.ReadString();
            break;
          }
          case 29: {
            Gamma1 = input.ReadFloat();
            break;
          }
          case 32: {
            Windowed1 = input.ReadBool();
            break;
          }
          case 42: {
            // A repeated field 5 merges into the nested message already read instead of replacing
            // it, the same rule as MergeFrom(other).
            if (advancedSettings1_ == null) {
              advancedSettings1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(advancedSettings1_);
            break;
          }
          case 48: {
            ShowUnsupportedResolutions1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
