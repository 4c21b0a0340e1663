#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace BattleTech.DataObjects {

  public sealed class PilotReferenceDataContract : pb::IMessage<PilotReferenceDataContract> {
    /// <summary>
    /// A single parser is shared; each parse starts from an empty message made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<PilotReferenceDataContract> _parser = new pb::MessageParser<PilotReferenceDataContract>(() => new PilotReferenceDataContract());
    private readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> listReferences1_ = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>();
    private readonly pbc::MapField<string, string> fieldReferences1_ = new pbc::MapField<string, string>();
    /// <summary>
    /// Null means field 1 is absent, so it is skipped when writing, sizing and hashing.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray sourceObjects1_;
    /// <summary>
    /// ListReferences1 is field 2, so each entry record uses tag 18 = 2 &lt;&lt; 3 | 2. Inside the
    /// record the key is tag 10 and the FlattenedArray value is tag 18.
    /// </summary>
    private static readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec _map_listReferences1_codec
        = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage<global::BattleTech.DataObjects.FlattenedArray>(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 18);
    /// <summary>
    /// FieldReferences1 is field 3, so each entry uses tag 26 = 3 &lt;&lt; 3 | 2, with string keys
    /// and string values.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_fieldReferences1_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 26);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PilotReferenceDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PilotReferenceDataContract(PilotReferenceDataContract other) : this() {
      // Clones the nested message and both maps, so the copy and the source can be edited
      // independently; null stays null.
      SourceObjects1 = other.sourceObjects1_ != null ? other.SourceObjects1.Clone() : null;
      listReferences1_ = other.listReferences1_.Clone();
      fieldReferences1_ = other.fieldReferences1_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PilotReferenceDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at index 397 of DataObjectsReflection's message list, which
      // reflection and JSON output use to describe this message's fields.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[397]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PilotReferenceDataContract Clone() {
      return new PilotReferenceDataContract(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PilotReferenceDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PilotReferenceDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles nulls, with two nulls counting as equal; both maps are then compared
      // by their entries.
      if (!object.Equals(SourceObjects1, other.SourceObjects1)) return false;
      if (!ListReferences1.Equals(other.ListReferences1)) return false;
      if (!FieldReferences1.Equals(other.FieldReferences1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the parts starting from 1; skipping a null SourceObjects1 keeps equal messages
      // hashing equally.
      int hash = 1;
      if (sourceObjects1_ != null) hash ^= SourceObjects1.GetHashCode();
      hash ^= ListReferences1.GetHashCode();
      hash ^= FieldReferences1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (sourceObjects1_ != null) {
        // 10 is field 1 with wire type 2; WriteMessage writes the nested message's length and then
        // its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(SourceObjects1);
      }
      // One tagged record per map entry; empty maps contribute nothing to the output.
      listReferences1_.WriteTo(output, _map_listReferences1_codec);
      fieldReferences1_.WriteTo(output, _map_fieldReferences1_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (sourceObjects1_ != null) {
        // The tag takes one byte, and ComputeMessageSize includes the length prefix. For example,
        // an 8-byte SourceObjects1 adds 1 + (1 + 8) = 10.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceObjects1);
      }
      size += listReferences1_.CalculateSize(_map_listReferences1_codec);
      size += fieldReferences1_.CalculateSize(_map_fieldReferences1_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PilotReferenceDataContract other) {
      if (other == null) {
        return;
      }
      if (other.sourceObjects1_ != null) {
        // Creates an empty target first, so the other message's data is merged into this message's
        // own instance and never shared.
        if (sourceObjects1_ == null) {
          sourceObjects1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SourceObjects1.MergeFrom(other.SourceObjects1);
      }
      // The other message's entries are added into this message's existing maps instead of
      // replacing them.
      listReferences1_.Add(other.listReferences1_);
      fieldReferences1_.Add(other.fieldReferences1_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which stops the loop; fields can appear in any
      // order or more than once.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not stored, so a later WriteTo drops them.
            input.SkipLastField();
            break;
          case 10: {
            // Reuses any existing instance, so repeated field-1 records merge into a single
            // FlattenedArray.
            if (sourceObjects1_ == null) {
              sourceObjects1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(sourceObjects1_);
            break;
          }
          case 18: {
            // Each tag-18 record holds one entry; n entries arrive as n records.
            listReferences1_.AddEntriesFrom(input, _map_listReferences1_codec);
            break;
          }
          case 26: {
            // Reads one string-to-string entry per tag-26 record, using the same codec that
            // WriteTo uses.
            fieldReferences1_.AddEntriesFrom(input, _map_fieldReferences1_codec);
            break;
          }
        }
      }
    }
  }
}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
