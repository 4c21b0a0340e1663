/*
 * Holds a lance size's name string and integer limit as a two-field protobuf message. The
 * properties store the values, and WriteTo and CalculateSize encode only fields that differ from
 * their defaults. The parser and MergeFrom(CodedInputStream) rebuild an instance tag by tag, and
 * Equals and GetHashCode compare both fields by value. Without a descriptor, reflection-based
 * formatting cannot be used, but binary round trips work through these methods alone.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Contract of a lance size ("Lance Size Definition"): its name and C-Bill limit.
  /// </summary>
  public sealed partial class LanceSizeDefinitionDataContract : pb::IMessage<LanceSizeDefinitionDataContract> {
    /// <summary>
    /// The factory creates an empty instance, which the library then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<LanceSizeDefinitionDataContract> _parser = new pb::MessageParser<LanceSizeDefinitionDataContract>(() => new LanceSizeDefinitionDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LanceSizeDefinitionDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// The file descriptor data is not part of the project, so there is no descriptor; binary
    /// reading, writing, Clone and Equals never touch it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return null; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanceSizeDefinitionDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanceSizeDefinitionDataContract(LanceSizeDefinitionDataContract other) : this() {
      // Direct field copies are enough here, because both fields are an immutable string and an
      // int.
      name1_ = other.name1_;
      maxCBills1_ = other.maxCBills1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanceSizeDefinitionDataContract Clone() {
      return new LanceSizeDefinitionDataContract(this);
    }

    /// <summary>Field number for the "Name1" field.</summary>
    public const int Name1FieldNumber = 1;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null, so the Length checks in GetHashCode,
    /// WriteTo, CalculateSize and MergeFrom never meet null.
    /// </summary>
    private string name1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name1 {
      get { return name1_; }
      set {
        name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MaxCBills1" field.</summary>
    public const int MaxCBills1FieldNumber = 2;
    /// <summary>
    /// Zero counts as unset, so it is neither written nor merged.
    /// </summary>
    private int maxCBills1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxCBills1 {
      get { return maxCBills1_; }
      set {
        maxCBills1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LanceSizeDefinitionDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LanceSizeDefinitionDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality compares values, not references.
      if (Name1 != other.Name1) return false;
      if (MaxCBills1 != other.MaxCBills1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields are XORed in, so a default instance hashes to 1, matching Equals
      // on two default instances.
      int hash = 1;
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      if (MaxCBills1 != 0) hash ^= MaxCBills1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
    /// its encoded size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return "LanceSizeDefinitionDataContract (" + CalculateSize() + " bytes)";
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 shifted left three bits, OR wire type 2 (length-delimited). An empty
      // name is omitted and reads back as empty.
      if (Name1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name1);
      }
      if (MaxCBills1 != 0) {
        // Tag 16 is field 2 with wire type 0 (varint). A negative limit takes ten bytes on the
        // wire.
        output.WriteRawTag(16);
        output.WriteInt32(MaxCBills1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name1.Length != 0) {
        // One tag byte, then the length prefix and the UTF-8 bytes, so "Light" costs 1+1+5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name1);
      }
      if (MaxCBills1 != 0) {
        // For example, 1000 encodes as a two-byte varint, so this adds 1+2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxCBills1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LanceSizeDefinitionDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field to empty or zero.
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
      }
      if (other.MaxCBills1 != 0) {
        MaxCBills1 = other.MaxCBills1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with any other tag are skipped and not kept, so writing the message back
            // drops them.
            input.SkipLastField();
            break;
          case 10: {
            // If a field appears more than once, the last value read wins.
            Name1 = input.ReadString();
            break;
          }
          case 16: {
            MaxCBills1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
