/*
 * Holds a message with two int32 fields, one string field and one optional nested field, and
 * implements the Google.Protobuf IMessage contract for it. Zero, "" and null are the absent
 * values. WriteTo, CalculateSize, GetHashCode and MergeFrom from another instance all skip fields
 * at those values. Output goes in field-number order 1 to 4, and CalculateSize mirrors WriteTo's
 * conditions so the size matches the written bytes. MergeFrom from a stream dispatches on the wire
 * tag: it reads the integers as varints and the string and nested message as length-delimited
 * data.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
#region Messages
public sealed class SomethingDataContract : pb::IMessage<SomethingDataContract> {
  private static readonly pb::MessageParser<SomethingDataContract> _parser = new pb::MessageParser<SomethingDataContract>(() => new SomethingDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SomethingDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SomethingDataContract(SomethingDataContract other) : this() {
    // Integers and the immutable string are copied by value or reference; only the nested field
    // goes through Clone.
    something1_ = other.something1_;
    nothing1_ = other.nothing1_;
    gUID1_ = other.gUID1_;
    Iparts1 = other.iparts1_ != null ? other.Iparts1.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SomethingDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
      // Fixed position in DataObjectsReflection's message list; it must match the order of types
      // there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[519]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SomethingDataContract Clone() {
    return new SomethingDataContract(this);
  }

  public const int Something1FieldNumber = 1;
  private int something1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Something1 {
    get { return something1_; }
    set {
      something1_ = value;
    }
  }

  public const int Nothing1FieldNumber = 2;
  private int nothing1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Nothing1 {
    get { return nothing1_; }
    set {
      nothing1_ = value;
    }
  }

  public const int GUID1FieldNumber = 3;
  /// <summary>
  /// Starts as "" so the getter never returns null, and the setter rejects null through
  /// CheckNotNull.
  /// </summary>
  private string gUID1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string GUID1 {
    get { return gUID1_; }
    set {
      gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int Iparts1FieldNumber = 4;
  private global::BattleTech.DataObjects.FlattenedArray iparts1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.FlattenedArray Iparts1 {
    get { return iparts1_; }
    set {
      iparts1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SomethingDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SomethingDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Integers and the string compare by value; the nested field compares through object.Equals,
    // where two nulls are equal.
    if (Something1 != other.Something1) return false;
    if (Nothing1 != other.Nothing1) return false;
    if (GUID1 != other.GUID1) return false;
    if (!object.Equals(Iparts1, other.Iparts1)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Starts at 1 and XORs in each field not at its absent value, so an all-default instance
    // hashes to 1.
    if (Something1 != 0) hash ^= Something1.GetHashCode();
    if (Nothing1 != 0) hash ^= Nothing1.GetHashCode();
    if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
    if (iparts1_ != null) hash ^= Iparts1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Something1 != 0) {
      // Tag 8 is (1 << 3) | 0, meaning field 1 as a varint; zero is not written, which a reader
      // takes as 0 anyway.
      output.WriteRawTag(8);
      output.WriteInt32(Something1);
    }
    if (Nothing1 != 0) {
      // Tag 16 is field 2 as a varint; tags 26 and 34 below are fields 3 and 4, length-delimited.
      output.WriteRawTag(16);
      output.WriteInt32(Nothing1);
    }
    if (GUID1.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(GUID1);
    }
    if (iparts1_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Iparts1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Something1 != 0) {
      // One tag byte plus the varint size; 300 takes 2 bytes, so the field adds 3. A negative
      // int32 takes 10 bytes, so it adds 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Something1);
    }
    if (Nothing1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Nothing1);
    }
    if (GUID1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
    }
    if (iparts1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Iparts1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SomethingDataContract other) {
    if (other == null) {
      return;
    }
    // Zero in other counts as unset, so merging never resets Something1 to 0; the same holds for
    // Nothing1 and an empty GUID1.
    if (other.Something1 != 0) {
      Something1 = other.Something1;
    }
    if (other.Nothing1 != 0) {
      Nothing1 = other.Nothing1;
    }
    if (other.GUID1.Length != 0) {
      GUID1 = other.GUID1;
    }
    if (other.iparts1_ != null) {
      // An empty target is created first so the nested fields in other are combined into it.
      if (iparts1_ == null) {
        iparts1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      Iparts1.MergeFrom(other.Iparts1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // A repeated scalar field overwrites the earlier value, so the last occurrence wins.
        case 8: {
          Something1 = input.ReadInt32();
          break;
        }
        case 16: {
          Nothing1 = input.ReadInt32();
          break;
        }
        case 26: {
          GUID1 = input.ReadString();
          break;
        }
        // A repeated nested field merges into the instance already built instead of replacing it.
        case 34: {
          if (iparts1_ == null) {
            iparts1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(iparts1_);
          break;
        }
      }
    }
  }

}

#endregion

}
