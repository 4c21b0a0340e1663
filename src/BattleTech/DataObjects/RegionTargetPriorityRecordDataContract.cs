/*
 * Defines a three-field protobuf message that pairs a region GUID with an int priority and its own
 * GUID, and converts it to and from the wire format. Each string starts empty and each int starts
 * at zero. A field at that default is left out of WriteTo, CalculateSize and GetHashCode, and is
 * ignored by MergeFrom(other). MergeFrom(CodedInputStream) reads tags 10, 16 and 26 back into the
 * same three fields, and the static Parser supplies empty instances for it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class RegionTargetPriorityRecordDataContract : pb::IMessage<RegionTargetPriorityRecordDataContract> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionTargetPriorityRecordDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionTargetPriorityRecordDataContract(RegionTargetPriorityRecordDataContract other) : this() {
      // Every field is an immutable string or an int, so a plain field copy already gives an
      // independent clone.
      regionGUID1_ = other.regionGUID1_;
      priority1_ = other.priority1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegionTargetPriorityRecordDataContract> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches this message's descriptor by its position in the reflection data's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[544]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionTargetPriorityRecordDataContract Clone() {
      return new RegionTargetPriorityRecordDataContract(this);
    }

    /// <summary>Field number for the "RegionGUID1" field.</summary>
    public const int RegionGUID1FieldNumber = 1;
    /// <summary>
    /// Never null: it starts empty, and the setter throws ArgumentNullException on null through
    /// CheckNotNull.
    /// </summary>
    private string regionGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RegionGUID1 {
      get { return regionGUID1_; }
      set {
        regionGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Priority1" field.</summary>
    public const int Priority1FieldNumber = 2;
    /// <summary>
    /// A Priority1 of 0 is indistinguishable from "not set", since zero is never written.
    /// </summary>
    private int priority1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 3;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegionTargetPriorityRecordDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegionTargetPriorityRecordDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison here is by value, so two separate instances with the same text count as
      // equal.
      if (RegionGUID1 != other.RegionGUID1) return false;
      if (Priority1 != other.Priority1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so messages that compare equal hash
      // the same.
      int hash = 1;
      if (RegionGUID1.Length != 0) hash ^= RegionGUID1.GetHashCode();
      if (Priority1 != 0) hash ^= Priority1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RegionGUID1.Length != 0) {
        // Tags follow (field << 3) | wire type: 10 is field 1 length-delimited, 16 is field 2
        // varint and 26 is field 3 length-delimited.
        output.WriteRawTag(10);
        output.WriteString(RegionGUID1);
      }
      if (Priority1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Priority1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RegionGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RegionGUID1);
      }
      if (Priority1 != 0) {
        // Worked example: Priority1 = 5 costs 1 tag byte plus 1 varint byte, for 2 in total; a
        // negative priority costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Priority1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegionTargetPriorityRecordDataContract other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge cannot reset a field to empty or zero.
      if (other.RegionGUID1.Length != 0) {
        RegionGUID1 = other.RegionGUID1;
      }
      if (other.Priority1 != 0) {
        Priority1 = other.Priority1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and discarded rather than preserved.
            input.SkipLastField();
            break;
          case 10: {
            // When a field appears more than once, the last value read wins.
            RegionGUID1 = input.ReadString();
            break;
          }
          case 16: {
            Priority1 = input.ReadInt32();
            break;
          }
          case 26: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory the Parser uses to create the empty instance that MergeFrom fills.
    /// </summary>
    private static readonly pb::MessageParser<RegionTargetPriorityRecordDataContract> _parser = new pb::MessageParser<RegionTargetPriorityRecordDataContract>(() => new RegionTargetPriorityRecordDataContract());
  }

}

#endregion Designer generated code
