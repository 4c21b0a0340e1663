/*
 * Holds a collection as a protobuf message made of an ordered repeated list of NestedClass
 * elements, an int32 count and a type-name string, and converts it to and from the binary wire
 * format. The list is a readonly field reached through Items1, so callers fill it in place, while
 * the two scalars are set directly. WriteTo and CalculateSize walk the fields in the same order
 * with the same skip rules. MergeFrom appends elements but overwrites only non-default scalars,
 * and equality, hashing and cloning cover all three fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Generic wrapper of an array, list or other collection: one NestedClass per element in order
  /// (for a dictionary: key, value, key, value ...), the element count, and the collection's full
  /// type name when it differs from the declared member type.
  /// </summary>
  public sealed partial class FlattenedArray : pb::IMessage<FlattenedArray> {
    private static readonly pb::MessageParser<FlattenedArray> _parser = new pb::MessageParser<FlattenedArray>(() => new FlattenedArray());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FlattenedArray> Parser { get { return _parser; } }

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
    public FlattenedArray() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray(FlattenedArray other) : this() {
      // The list is cloned rather than shared, so adding to or removing from the copy's Items1
      // leaves the original's list unchanged. The string can be shared because strings are
      // immutable.
      items1_ = other.items1_.Clone();
      length1_ = other.length1_;
      typeName1_ = other.typeName1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray Clone() {
      return new FlattenedArray(this);
    }

    /// <summary>Field number for the "Items1" field.</summary>
    public const int Items1FieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with length-delimited wire type ((1 &lt;&lt; 3) | 2). Each element is
    /// written as its own tag, length and body, and the NestedClass Parser rebuilds each one on
    /// reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::BattleTech.DataObjects.NestedClass> _repeated_items1__codec
      = pb::FieldCodec.ForMessage(10, global::BattleTech.DataObjects.NestedClass.Parser);
    private readonly pbc::RepeatedField<global::BattleTech.DataObjects.NestedClass> items1_ = new pbc::RepeatedField<global::BattleTech.DataObjects.NestedClass>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::BattleTech.DataObjects.NestedClass> Items1 {
      get { return items1_; }
    }

    /// <summary>Field number for the "Length1" field.</summary>
    public const int Length1FieldNumber = 2;
    /// <summary>
    /// This count is stored on its own, and nothing in this class sets it from Items1.Count or
    /// checks that the two agree.
    /// </summary>
    private int length1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Length1 {
      get { return length1_; }
      set {
        length1_ = value;
      }
    }

    /// <summary>Field number for the "TypeName1" field.</summary>
    public const int TypeName1FieldNumber = 3;
    private string typeName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TypeName1 {
      get { return typeName1_; }
      set {
        // A null name throws ArgumentNullException. The empty string is the default and leaves the
        // field out of the encoding.
        typeName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FlattenedArray);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FlattenedArray other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element in order, so the same elements in another order
      // make the messages unequal.
      if(!items1_.Equals(other.items1_)) return false;
      if (Length1 != other.Length1) return false;
      if (TypeName1 != other.TypeName1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, unlike the scalars, which are skipped at their
      // defaults.
      hash ^= items1_.GetHashCode();
      if (Length1 != 0) hash ^= Length1.GetHashCode();
      if (TypeName1.Length != 0) hash ^= TypeName1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
    /// its encoded size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return "FlattenedArray (" + CalculateSize() + " bytes)";
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing. Tag 16 is field 2 as a varint, and tag 26 is field 3 as a
      // length-delimited UTF-8 string.
      items1_.WriteTo(output, _repeated_items1__codec);
      if (Length1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Length1);
      }
      if (TypeName1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TypeName1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items1_.CalculateSize(_repeated_items1__codec);
      if (Length1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Length1);
      }
      if (TypeName1.Length != 0) {
        // TypeName1 = "abc" adds 1 tag byte + 1 length byte + 3 data bytes = 5. A negative Length1
        // would take a 10-byte varint, like any negative int32.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TypeName1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FlattenedArray other) {
      if (other == null) {
        return;
      }
      // Elements are appended, not replaced: merging a 3-element message into a 2-element one
      // leaves 5 elements, with the original two first.
      items1_.Add(other.items1_);
      if (other.Length1 != 0) {
        Length1 = other.Length1;
      }
      if (other.TypeName1.Length != 0) {
        TypeName1 = other.TypeName1;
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
          case 10: {
            // Each occurrence of tag 10 appends one element, so elements spread through the input
            // keep the order they were read in.
            items1_.AddEntriesFrom(input, _repeated_items1__codec);
            break;
          }
          case 16: {
            Length1 = input.ReadInt32();
            break;
          }
          case 26: {
            TypeName1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
