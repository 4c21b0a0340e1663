/*
 * Holds one mission objective's result as a protobuf message with two strings, three booleans and
 * one nested EnumMember, and converts it to and from the protobuf wire format. WriteTo and
 * CalculateSize agree on which fields are present: non-empty strings, true booleans and a non-null
 * status. MergeFrom(CodedInputStream) reads those tags back into the fields. MergeFrom(other)
 * overlays only another instance's non-default values, so it can set a flag to true but never back
 * to false.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class MissionObjectiveResultDataContract : pb::IMessage<MissionObjectiveResultDataContract> {
    /// <summary>
    /// Shared parser whose factory builds a fresh empty instance for every parse before
    /// MergeFrom(CodedInputStream) fills it.
    /// </summary>
    private static readonly pb::MessageParser<MissionObjectiveResultDataContract> _parser = new pb::MessageParser<MissionObjectiveResultDataContract>(() => new MissionObjectiveResultDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MissionObjectiveResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor by a fixed index into the reflection descriptor's message list; the
      // index has to keep matching that list for reflection to describe this type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[546]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionObjectiveResultDataContract() {
    }

    /// <summary>
    /// Copies strings and booleans directly and clones Status1 when it is present, so the new
    /// instance shares no mutable nested object with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionObjectiveResultDataContract(MissionObjectiveResultDataContract other) : this() {
      title1_ = other.title1_;
      guid1_ = other.guid1_;
      isPrimary1_ = other.isPrimary1_;
      displayToUser1_ = other.displayToUser1_;
      Status1 = other.status1_ != null ? other.Status1.Clone() : null;
      isContractObjective1_ = other.isContractObjective1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionObjectiveResultDataContract Clone() {
      return new MissionObjectiveResultDataContract(this);
    }

    /// <summary>Field number for the "Title1" field.</summary>
    public const int Title1FieldNumber = 1;
    /// <summary>
    /// Strings start empty and the setter rejects null via CheckNotNull, which lets the Length
    /// checks below read them without a null test.
    /// </summary>
    private string title1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title1 {
      get { return title1_; }
      set {
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Guid1" field.</summary>
    public const int Guid1FieldNumber = 2;
    private string guid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Guid1 {
      get { return guid1_; }
      set {
        guid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsPrimary1" field.</summary>
    public const int IsPrimary1FieldNumber = 3;
    /// <summary>
    /// Booleans default to false, and false is treated as absent: it is not written, not counted in
    /// the size, not hashed and not merged from another instance.
    /// </summary>
    private bool isPrimary1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPrimary1 {
      get { return isPrimary1_; }
      set {
        isPrimary1_ = value;
      }
    }

    /// <summary>Field number for the "DisplayToUser1" field.</summary>
    public const int DisplayToUser1FieldNumber = 4;
    private bool displayToUser1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }

    /// <summary>Field number for the "Status1" field.</summary>
    public const int Status1FieldNumber = 5;
    /// <summary>
    /// The only message field here; null means no status, and Equals compares it through
    /// object.Equals, so two nulls count as equal.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember status1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Status1 {
      get { return status1_; }
      set {
        status1_ = value;
      }
    }

    /// <summary>Field number for the "IsContractObjective1" field.</summary>
    public const int IsContractObjective1FieldNumber = 6;
    private bool isContractObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsContractObjective1 {
      get { return isContractObjective1_; }
      set {
        isContractObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MissionObjectiveResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MissionObjectiveResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Title1 != other.Title1) return false;
      if (Guid1 != other.Guid1) return false;
      if (IsPrimary1 != other.IsPrimary1) return false;
      if (DisplayToUser1 != other.DisplayToUser1) return false;
      if (!object.Equals(Status1, other.Status1)) return false;
      if (IsContractObjective1 != other.IsContractObjective1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default values, so an instance with every field at its
      // default hashes to 1, matching the fields Equals sees as equal.
      int hash = 1;
      if (Title1.Length != 0) hash ^= Title1.GetHashCode();
      if (Guid1.Length != 0) hash ^= Guid1.GetHashCode();
      if (IsPrimary1 != false) hash ^= IsPrimary1.GetHashCode();
      if (DisplayToUser1 != false) hash ^= DisplayToUser1.GetHashCode();
      if (status1_ != null) hash ^= Status1.GetHashCode();
      if (IsContractObjective1 != false) hash ^= IsContractObjective1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Title1.Length != 0) {
        // String tags use wire type 2 for length-delimited data: Title1 is (1 << 3) | 2 = 10 and
        // Guid1 is (2 << 3) | 2 = 18.
        output.WriteRawTag(10);
        output.WriteString(Title1);
      }
      if (Guid1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Guid1);
      }
      if (IsPrimary1 != false) {
        // Boolean tags use wire type 0 for varints: IsPrimary1 is (3 << 3) | 0 = 24,
        // DisplayToUser1 is 32 and IsContractObjective1 is (6 << 3) = 48.
        output.WriteRawTag(24);
        output.WriteBool(IsPrimary1);
      }
      if (DisplayToUser1 != false) {
        output.WriteRawTag(32);
        output.WriteBool(DisplayToUser1);
      }
      if (status1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Status1);
      }
      if (IsContractObjective1 != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsContractObjective1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Title1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (Guid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid1);
      }
      if (IsPrimary1 != false) {
        // A true flag costs one tag byte plus one varint byte holding 1, which gives the fixed 1 +
        // 1; this must match the boolean branches in WriteTo.
        size += 1 + 1;
      }
      if (DisplayToUser1 != false) {
        size += 1 + 1;
      }
      if (status1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Status1);
      }
      if (IsContractObjective1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MissionObjectiveResultDataContract other) {
      // A null source is ignored, and a false flag or empty string in other leaves this side's
      // value as it is, so merging cannot clear a field; Status1 is merged into the existing
      // EnumMember, or into a new one when this side has none.
      if (other == null) {
        return;
      }
      if (other.Title1.Length != 0) {
        Title1 = other.Title1;
      }
      if (other.Guid1.Length != 0) {
        Guid1 = other.Guid1;
      }
      if (other.IsPrimary1 != false) {
        IsPrimary1 = other.IsPrimary1;
      }
      if (other.DisplayToUser1 != false) {
        DisplayToUser1 = other.DisplayToUser1;
      }
      if (other.status1_ != null) {
        if (status1_ == null) {
          status1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Status1.MergeFrom(other.Status1);
      }
      if (other.IsContractObjective1 != false) {
        IsContractObjective1 = other.IsContractObjective1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input; repeated scalar tags keep the last
      // value, a repeated status tag merges into the same EnumMember, and unrecognised tags are
      // skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Title1 = input.ReadString();
            break;
          }
          case 18: {
            Guid1 = input.ReadString();
            break;
          }
          case 24: {
            IsPrimary1 = input.ReadBool();
            break;
          }
          case 32: {
            DisplayToUser1 = input.ReadBool();
            break;
          }
          case 42: {
            if (status1_ == null) {
              status1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(status1_);
            break;
          }
          case 48: {
            IsContractObjective1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
