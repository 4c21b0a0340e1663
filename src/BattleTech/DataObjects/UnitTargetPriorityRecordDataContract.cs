/*
 * Defines a three-field protobuf message that pairs a target GUID with an int priority and its own
 * GUID, and converts it to and from the wire format. Strings start empty and the int starts at
 * zero. A field at that default is skipped by WriteTo, CalculateSize and GetHashCode, and is not
 * copied by MergeFrom(other). MergeFrom(CodedInputStream) decodes tags 10, 16 and 26 into the same
 * fields, and the static Parser provides fresh instances for it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class UnitTargetPriorityRecordDataContract : pb::IMessage<UnitTargetPriorityRecordDataContract> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitTargetPriorityRecordDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitTargetPriorityRecordDataContract(UnitTargetPriorityRecordDataContract other) : this() {
      // All three fields are immutable strings or an int, so copying the fields yields a fully
      // independent clone.
      targetGUID1_ = other.targetGUID1_;
      priority1_ = other.priority1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnitTargetPriorityRecordDataContract> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads this message's descriptor by its position in the reflection data's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[543]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitTargetPriorityRecordDataContract Clone() {
      return new UnitTargetPriorityRecordDataContract(this);
    }

    /// <summary>Field number for the "TargetGUID1" field.</summary>
    public const int TargetGUID1FieldNumber = 1;
    /// <summary>
    /// Starts as an empty string and is never null, because the setter rejects null through
    /// CheckNotNull.
    /// </summary>
    private string targetGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetGUID1 {
      get { return targetGUID1_; }
      set {
        targetGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Priority1" field.</summary>
    public const int Priority1FieldNumber = 2;
    /// <summary>
    /// A value of 0 is treated as unset: it is neither written nor merged.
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
      return Equals(other as UnitTargetPriorityRecordDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UnitTargetPriorityRecordDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first difference returns false; strings
      // are compared by value.
      if (TargetGUID1 != other.TargetGUID1) return false;
      if (Priority1 != other.Priority1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, keeping the hash consistent with
      // Equals.
      int hash = 1;
      if (TargetGUID1.Length != 0) hash ^= TargetGUID1.GetHashCode();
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
      if (TargetGUID1.Length != 0) {
        // Tag = (field << 3) | wire type: 10 is field 1 length-delimited, 16 is field 2 varint and
        // 26 is field 3 length-delimited.
        output.WriteRawTag(10);
        output.WriteString(TargetGUID1);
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
      if (TargetGUID1.Length != 0) {
        // The leading 1 is the tag byte; ComputeStringSize adds the length prefix to the UTF-8
        // byte count. For example, a 36-character ASCII GUID costs 1 + 1 + 36 = 38 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetGUID1);
      }
      if (Priority1 != 0) {
        // Worked example: Priority1 = 200 needs a 2-byte varint, so 3 bytes with the tag; any
        // negative value needs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Priority1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UnitTargetPriorityRecordDataContract other) {
      // A null source makes the merge a no-op.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge cannot clear TargetGUID1, Priority1 or
      // GUID1.
      if (other.TargetGUID1.Length != 0) {
        TargetGUID1 = other.TargetGUID1;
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
      // The loop stops when ReadTag returns 0, at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not retained, so they are lost on re-serialization.
            input.SkipLastField();
            break;
          case 10: {
            // When a field repeats in the input, the last value read wins.
            TargetGUID1 = input.ReadString();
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
    private static readonly pb::MessageParser<UnitTargetPriorityRecordDataContract> _parser = new pb::MessageParser<UnitTargetPriorityRecordDataContract>(() => new UnitTargetPriorityRecordDataContract());
  }

}

#endregion Designer generated code
