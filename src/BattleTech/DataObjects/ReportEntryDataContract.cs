/*
 * Holds one report entry as a protobuf message made of a nested FlattenedArray header, the strings
 * Id1 and InProgressBuilder1, and the int Tabs1, and converts it to and from the protobuf wire
 * format. Parser creates an empty instance that MergeFrom(CodedInputStream) fills from input.
 * WriteTo and CalculateSize must test the same presence conditions field by field, or the
 * predicted size will not match the bytes written. A field at its default (null header, empty
 * string, zero) is left off the wire, so it reads back as that default.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using System;
using System.Diagnostics;
namespace BattleTech.DataObjects {
  public sealed class ReportEntryDataContract : IMessage<ReportEntryDataContract> {
    /// <summary>
    /// One parser is shared by all callers; its factory gives MergeFrom a fresh empty instance for
    /// each parse.
    /// </summary>
    private static readonly MessageParser<ReportEntryDataContract> _parser = new MessageParser<ReportEntryDataContract>(() => new ReportEntryDataContract());
    [DebuggerNonUserCode]
    public ReportEntryDataContract() {
    }

    [DebuggerNonUserCode]
    public ReportEntryDataContract(ReportEntryDataContract other) : this() {
      // Only the nested header is cloned, so the copy can be changed without touching the source;
      // strings are immutable and the int is a value, so plain assignment is enough for them.
      Headers1 = other.headers1_ != null ? other.Headers1.Clone() : null;
      id1_ = other.id1_;
      tabs1_ = other.tabs1_;
      inProgressBuilder1_ = other.inProgressBuilder1_;
    }

    [DebuggerNonUserCode]
    public static MessageParser<ReportEntryDataContract> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // The descriptor is found by its position in the file-level message list, so this index has
      // to stay in step with that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[490]; }
    }

    [DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public ReportEntryDataContract Clone() {
      return new ReportEntryDataContract(this);
    }

    public const int Headers1FieldNumber = 1;
    private global::BattleTech.DataObjects.FlattenedArray headers1_;
    [DebuggerNonUserCode]
    public global::BattleTech.DataObjects.FlattenedArray Headers1 {
      get { return headers1_; }
      set {
        headers1_ = value;
      }
    }

    public const int Id1FieldNumber = 2;
    private string id1_ = "";
    [DebuggerNonUserCode]
    public string Id1 {
      get { return id1_; }
      set {
        // A null value throws ArgumentNullException; the empty string is the unset value and is
        // never written.
        id1_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int Tabs1FieldNumber = 3;
    private int tabs1_;
    [DebuggerNonUserCode]
    public int Tabs1 {
      get { return tabs1_; }
      set {
        tabs1_ = value;
      }
    }

    public const int InProgressBuilder1FieldNumber = 4;
    private string inProgressBuilder1_ = "";
    [DebuggerNonUserCode]
    public string InProgressBuilder1 {
      get { return inProgressBuilder1_; }
      set {
        inProgressBuilder1_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ReportEntryDataContract);
    }

    [DebuggerNonUserCode]
    public bool Equals(ReportEntryDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two null headers as equal and otherwise defers to
      // FlattenedArray.Equals.
      if (!object.Equals(Headers1, other.Headers1)) return false;
      if (Id1 != other.Id1) return false;
      if (Tabs1 != other.Tabs1) return false;
      if (InProgressBuilder1 != other.InProgressBuilder1) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are left out of the XOR, just as WriteTo leaves them out, so instances that
      // Equals calls equal also hash alike.
      if (headers1_ != null) hash ^= Headers1.GetHashCode();
      if (Id1.Length != 0) hash ^= Id1.GetHashCode();
      if (Tabs1 != 0) hash ^= Tabs1.GetHashCode();
      if (InProgressBuilder1.Length != 0) hash ^= InProgressBuilder1.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (headers1_ != null) {
        // A tag is the field number times 8 plus the wire type: 10 is field 1 with type 2
        // (length-delimited), 18 and 34 are fields 2 and 4 the same way, and 24 is field 3 with
        // type 0 (varint).
        output.WriteRawTag(10);
        output.WriteMessage(Headers1);
      }
      if (Id1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Id1);
      }
      if (Tabs1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Tabs1);
      }
      if (InProgressBuilder1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(InProgressBuilder1);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (headers1_ != null) {
        // Field numbers up to 15 give one-byte tags, hence the leading 1; a negative Tabs1 is
        // sign-extended and costs ten varint bytes.
        size += 1 + CodedOutputStream.ComputeMessageSize(Headers1);
      }
      if (Id1.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(Id1);
      }
      if (Tabs1 != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Tabs1);
      }
      if (InProgressBuilder1.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(InProgressBuilder1);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ReportEntryDataContract other) {
      if (other == null) {
        return;
      }
      // A set header is merged into the existing one rather than replacing it; an empty one is
      // created first if this instance has none.
      if (other.headers1_ != null) {
        if (headers1_ == null) {
          headers1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Headers1.MergeFrom(other.Headers1);
      }
      // Scalars are copied only when non-default, so a merge can never reset Id1 to empty or Tabs1
      // to zero.
      if (other.Id1.Length != 0) {
        Id1 = other.Id1;
      }
      if (other.Tabs1 != 0) {
        Tabs1 = other.Tabs1;
      }
      if (other.InProgressBuilder1.Length != 0) {
        InProgressBuilder1 = other.InProgressBuilder1;
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; unknown tags are skipped and
      // not kept, so they are gone if the message is written again.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears twice, both parts merge into the same header; a repeated scalar
            // field simply overwrites, so the last one wins.
            if (headers1_ == null) {
              headers1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(headers1_);
            break;
          }
          case 18: {
            Id1 = input.ReadString();
            break;
          }
          case 24: {
            Tabs1 = input.ReadInt32();
            break;
          }
          case 34: {
            InProgressBuilder1 = input.ReadString();
            break;
          }
        }
      }
    }

  }
}
