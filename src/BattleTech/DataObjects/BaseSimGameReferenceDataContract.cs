#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace BattleTech.DataObjects {

  public sealed class BaseSimGameReferenceDataContract : pb::IMessage<BaseSimGameReferenceDataContract> {
    /// <summary>
    /// One parser is shared by every parse; its factory returns a fresh empty message, which the
    /// parser then fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<BaseSimGameReferenceDataContract> _parser = new pb::MessageParser<BaseSimGameReferenceDataContract>(() => new BaseSimGameReferenceDataContract());
    private readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> listReferences1_ = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>();
    private readonly pbc::MapField<string, string> fieldReferences1_ = new pbc::MapField<string, string>();
    /// <summary>
    /// Stays null until it is set, copied or read from the stream; null means field 3 is absent, so
    /// it is neither written nor counted.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray values1_;
    /// <summary>
    /// Each map entry is written as its own length-delimited record under tag 10, which is field 1
    /// with wire type 2 (1 &lt;&lt; 3 | 2 = 10). Inside that record the key uses tag 10 and the
    /// FlattenedArray value uses tag 18, the entry's own fields 1 and 2.
    /// </summary>
    private static readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec _map_listReferences1_codec
        = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage<global::BattleTech.DataObjects.FlattenedArray>(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 10);
    /// <summary>
    /// Uses the same entry layout for field 2, whose outer tag is 18 (2 &lt;&lt; 3 | 2); both the
    /// key and the value are strings.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_fieldReferences1_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 18);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BaseSimGameReferenceDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BaseSimGameReferenceDataContract(BaseSimGameReferenceDataContract other) : this() {
      // Clone gives the copy its own maps, so later edits to either message's maps do not show up
      // in the other.
      listReferences1_ = other.listReferences1_.Clone();
      fieldReferences1_ = other.fieldReferences1_.Clone();
      // The nested message is cloned rather than shared; a null source leaves the copy's field
      // null.
      Values1 = other.values1_ != null ? other.Values1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BaseSimGameReferenceDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads the descriptor at position 394 of DataObjectsReflection's message list; that
      // position has to belong to this message for reflection and JSON output to describe the
      // right fields.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[394]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BaseSimGameReferenceDataContract Clone() {
      return new BaseSimGameReferenceDataContract(this);
    }

    /// <summary>Field number for the "ListReferences1" field.</summary>
    public const int ListReferences1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> ListReferences1 {
      get { return listReferences1_; }
    }

    /// <summary>Field number for the "FieldReferences1" field.</summary>
    public const int FieldReferences1FieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public pbc::MapField<string, string> FieldReferences1 {
      get { return fieldReferences1_; }
    }

    /// <summary>Field number for the "Values1" field.</summary>
    public const int Values1FieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray Values1 {
      get { return values1_; }
      set {
        values1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BaseSimGameReferenceDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BaseSimGameReferenceDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // MapField equality compares contents, so two different map instances with the same keys and
      // values count as equal.
      if (!ListReferences1.Equals(other.ListReferences1)) return false;
      if (!FieldReferences1.Equals(other.FieldReferences1)) return false;
      // object.Equals treats two nulls as equal and a null against a set value as unequal;
      // otherwise it uses FlattenedArray's own Equals.
      if (!object.Equals(Values1, other.Values1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each part. A null Values1 is skipped, so messages that are equal
      // (both null there) still hash alike.
      int hash = 1;
      hash ^= ListReferences1.GetHashCode();
      hash ^= FieldReferences1.GetHashCode();
      if (values1_ != null) hash ^= Values1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each map writes one tagged record per entry, and an empty map writes nothing.
      listReferences1_.WriteTo(output, _map_listReferences1_codec);
      fieldReferences1_.WriteTo(output, _map_fieldReferences1_codec);
      if (values1_ != null) {
        // 26 is field 3 with wire type 2; WriteMessage then writes the nested message's length
        // followed by its bytes.
        output.WriteRawTag(26);
        output.WriteMessage(Values1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += listReferences1_.CalculateSize(_map_listReferences1_codec);
      size += fieldReferences1_.CalculateSize(_map_fieldReferences1_codec);
      if (values1_ != null) {
        // The 1 is the single byte of tag 26. ComputeMessageSize adds the length prefix to the
        // nested size, so a 5-byte Values1 adds 1 + (1 + 5) = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Values1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BaseSimGameReferenceDataContract other) {
      if (other == null) {
        return;
      }
      // The other message's entries are added into this message's existing maps instead of
      // replacing them.
      listReferences1_.Add(other.listReferences1_);
      fieldReferences1_.Add(other.fieldReferences1_);
      if (other.values1_ != null) {
        // A missing Values1 is first created empty, so the other's fields are merged into it and
        // the other's instance is not shared.
        if (values1_ == null) {
          values1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Values1.MergeFrom(other.Values1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in any
      // order and may repeat.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this class does not know are skipped and not kept, so they are lost if the
            // message is written out again.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 carries one map entry, so a map with n entries arrives as
            // n separate records.
            listReferences1_.AddEntriesFrom(input, _map_listReferences1_codec);
            break;
          }
          case 18: {
            fieldReferences1_.AddEntriesFrom(input, _map_fieldReferences1_codec);
            break;
          }
          case 26: {
            // Repeated field-3 records merge into the same instance instead of replacing the
            // earlier one.
            if (values1_ == null) {
              values1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(values1_);
            break;
          }
        }
      }
    }
  }
}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
