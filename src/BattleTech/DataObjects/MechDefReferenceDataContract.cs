#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace BattleTech.DataObjects {

  public sealed class MechDefReferenceDataContract : pb::IMessage<MechDefReferenceDataContract> {
    /// <summary>
    /// A single shared parser whose factory supplies an empty message for every parse.
    /// </summary>
    private static readonly pb::MessageParser<MechDefReferenceDataContract> _parser = new pb::MessageParser<MechDefReferenceDataContract>(() => new MechDefReferenceDataContract());
    private readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> listReferences1_ = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>();
    private readonly pbc::MapField<string, string> fieldReferences1_ = new pbc::MapField<string, string>();
    private readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> dictionaryKeyReferences1_ = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>();
    private readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> dictionaryValueReferences1_ = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>();
    /// <summary>
    /// Null means field 1 is absent; while it is null, WriteTo, CalculateSize and GetHashCode all
    /// skip it.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray sourceObjects1_;
    /// <summary>
    /// Entries of ListReferences1 (field 2) go out one record each under tag 18 = 2 &lt;&lt; 3 | 2.
    /// Inside each record the key is tag 10 and the FlattenedArray value is tag 18.
    /// </summary>
    private static readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec _map_listReferences1_codec
        = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage<global::BattleTech.DataObjects.FlattenedArray>(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 18);
    /// <summary>
    /// FieldReferences1 is field 3, so its entries use outer tag 26 = 3 &lt;&lt; 3 | 2, with string
    /// keys and string values.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_fieldReferences1_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 26);
    /// <summary>
    /// DictionaryKeyReferences1 is field 4, so its outer tag is 34 = 4 &lt;&lt; 3 | 2; the entry
    /// layout matches ListReferences1.
    /// </summary>
    private static readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec _map_dictionaryKeyReferences1_codec
        = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage<global::BattleTech.DataObjects.FlattenedArray>(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 34);
    /// <summary>
    /// DictionaryValueReferences1 is field 5, so its outer tag is 42 = 5 &lt;&lt; 3 | 2; this value
    /// must match the case label in MergeFrom(CodedInputStream) for reading and writing to agree.
    /// </summary>
    private static readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec _map_dictionaryValueReferences1_codec
        = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage<global::BattleTech.DataObjects.FlattenedArray>(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 42);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechDefReferenceDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechDefReferenceDataContract(MechDefReferenceDataContract other) : this() {
      // Deep copy: the nested message and every map are cloned, so the new message shares no
      // mutable state with the source; a null SourceObjects1 stays null.
      SourceObjects1 = other.sourceObjects1_ != null ? other.SourceObjects1.Clone() : null;
      listReferences1_ = other.listReferences1_.Clone();
      fieldReferences1_ = other.fieldReferences1_.Clone();
      dictionaryKeyReferences1_ = other.dictionaryKeyReferences1_.Clone();
      dictionaryValueReferences1_ = other.dictionaryValueReferences1_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MechDefReferenceDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the descriptor at index 396 of DataObjectsReflection's message list; that entry has
      // to be this message's, because reflection and JSON output use it.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[396]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechDefReferenceDataContract Clone() {
      return new MechDefReferenceDataContract(this);
    }

    /// <summary>Field number for the "SourceObjects1" field.</summary>
    public const int SourceObjects1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray SourceObjects1 {
      get { return sourceObjects1_; }
      set {
        sourceObjects1_ = value;
      }
    }

    /// <summary>Field number for the "ListReferences1" field.</summary>
    public const int ListReferences1FieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> ListReferences1 {
      get { return listReferences1_; }
    }

    /// <summary>Field number for the "FieldReferences1" field.</summary>
    public const int FieldReferences1FieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public pbc::MapField<string, string> FieldReferences1 {
      get { return fieldReferences1_; }
    }

    /// <summary>Field number for the "DictionaryKeyReferences1" field.</summary>
    public const int DictionaryKeyReferences1FieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> DictionaryKeyReferences1 {
      get { return dictionaryKeyReferences1_; }
    }

    /// <summary>Field number for the "DictionaryValueReferences1" field.</summary>
    public const int DictionaryValueReferences1FieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> DictionaryValueReferences1 {
      get { return dictionaryValueReferences1_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MechDefReferenceDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MechDefReferenceDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and a null against a set value as unequal; the
      // maps after it are compared by content.
      if (!object.Equals(SourceObjects1, other.SourceObjects1)) return false;
      if (!ListReferences1.Equals(other.ListReferences1)) return false;
      if (!FieldReferences1.Equals(other.FieldReferences1)) return false;
      if (!DictionaryKeyReferences1.Equals(other.DictionaryKeyReferences1)) return false;
      if (!DictionaryValueReferences1.Equals(other.DictionaryValueReferences1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the parts starting from 1. The null check on SourceObjects1 keeps the hash
      // consistent with Equals, which treats two nulls as equal.
      int hash = 1;
      if (sourceObjects1_ != null) hash ^= SourceObjects1.GetHashCode();
      hash ^= ListReferences1.GetHashCode();
      hash ^= FieldReferences1.GetHashCode();
      hash ^= DictionaryKeyReferences1.GetHashCode();
      hash ^= DictionaryValueReferences1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // 10 is field 1 with wire type 2; the nested message follows as a length prefix and its
      // bytes. Nothing is written when the field is null.
      if (sourceObjects1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SourceObjects1);
      }
      // Each map writes one tagged entry record per key, in the map's own iteration order; empty
      // maps add no bytes.
      listReferences1_.WriteTo(output, _map_listReferences1_codec);
      fieldReferences1_.WriteTo(output, _map_fieldReferences1_codec);
      dictionaryKeyReferences1_.WriteTo(output, _map_dictionaryKeyReferences1_codec);
      dictionaryValueReferences1_.WriteTo(output, _map_dictionaryValueReferences1_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (sourceObjects1_ != null) {
        // One byte for tag 10 plus the length-prefixed nested size: a 20-byte SourceObjects1 gives
        // 1 + (1 + 20) = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceObjects1);
      }
      // Each map's size comes from the same codec used in WriteTo, so the two methods stay in
      // step.
      size += listReferences1_.CalculateSize(_map_listReferences1_codec);
      size += fieldReferences1_.CalculateSize(_map_fieldReferences1_codec);
      size += dictionaryKeyReferences1_.CalculateSize(_map_dictionaryKeyReferences1_codec);
      size += dictionaryValueReferences1_.CalculateSize(_map_dictionaryValueReferences1_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MechDefReferenceDataContract other) {
      if (other == null) {
        return;
      }
      if (other.sourceObjects1_ != null) {
        // Creates an empty target before merging so that the other message's SourceObjects1 is
        // merged field by field and not shared by reference.
        if (sourceObjects1_ == null) {
          sourceObjects1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SourceObjects1.MergeFrom(other.SourceObjects1);
      }
      // The other message's map entries are added into the maps this message already has; the
      // existing maps are not replaced.
      listReferences1_.Add(other.listReferences1_);
      fieldReferences1_.Add(other.fieldReferences1_);
      dictionaryKeyReferences1_.Add(other.dictionaryKeyReferences1_);
      dictionaryValueReferences1_.Add(other.dictionaryValueReferences1_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input; order and repetition of fields do
      // not matter to the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag has its field skipped and discarded; no unknown-field store
            // exists, so a later WriteTo omits it.
            input.SkipLastField();
            break;
          case 10: {
            // Reuses an existing instance, so several field-1 records in one stream merge into one
            // FlattenedArray.
            if (sourceObjects1_ == null) {
              sourceObjects1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(sourceObjects1_);
            break;
          }
          case 18: {
            // One call reads one entry record; a map with n entries arrives as n records under
            // this tag.
            listReferences1_.AddEntriesFrom(input, _map_listReferences1_codec);
            break;
          }
          case 26: {
            fieldReferences1_.AddEntriesFrom(input, _map_fieldReferences1_codec);
            break;
          }
          case 34: {
            dictionaryKeyReferences1_.AddEntriesFrom(input, _map_dictionaryKeyReferences1_codec);
            break;
          }
          case 42: {
            // Field 5 entries are read with the same codec that WriteTo uses, keyed by tag 42.
            dictionaryValueReferences1_.AddEntriesFrom(input, _map_dictionaryValueReferences1_codec);
            break;
          }
        }
      }
    }
  }
}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
