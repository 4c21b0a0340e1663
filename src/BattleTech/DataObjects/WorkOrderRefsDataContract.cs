/*
 * Groups three lookup structures into one protobuf message: a nested SourceObjects1, a
 * string-to-string map FieldObjects1, and a string-to-FlattenedArray map ListObjects1. Parser and
 * MergeFrom(CodedInputStream) read them in, and WriteTo writes them out. CalculateSize has to
 * match WriteTo, and the static codecs give the tags that each map entry uses on the wire. The
 * maps are readonly and never null; SourceObjects1 may be null, which means unset. Merging joins
 * the nested message field by field and adds map entries.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #pragma warning disable 1591, 0612, 3021
  public sealed class WorkOrderRefsDataContract : pb::IMessage<WorkOrderRefsDataContract> {
    private static readonly pb::MessageParser<WorkOrderRefsDataContract> _parser = new pb::MessageParser<WorkOrderRefsDataContract>(() => new WorkOrderRefsDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WorkOrderRefsDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WorkOrderRefsDataContract(WorkOrderRefsDataContract other) : this() {
      // The nested message is copied through Clone, and each map through MapField.Clone, so the
      // copy gets its own map instances.
      SourceObjects1 = other.sourceObjects1_ != null ? other.SourceObjects1.Clone() : null;
      fieldObjects1_ = other.fieldObjects1_.Clone();
      listObjects1_ = other.listObjects1_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<WorkOrderRefsDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[466]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WorkOrderRefsDataContract Clone() {
      return new WorkOrderRefsDataContract(this);
    }

    /// <summary>Field number for the "SourceObjects1" field.</summary>
    public const int SourceObjects1FieldNumber = 1;
    /// <summary>
    /// Null means unset, and every method tests this backing field before it touches the nested
    /// message.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray sourceObjects1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray SourceObjects1 {
      get { return sourceObjects1_; }
      set {
        sourceObjects1_ = value;
      }
    }

    /// <summary>Field number for the "FieldObjects1" field.</summary>
    public const int FieldObjects1FieldNumber = 2;
    /// <summary>
    /// Each map entry travels as a small message, with its key under tag 10 (field 1) and its value
    /// under tag 18 (field 2). The entry itself sits under tag 18, which is field 2 of this
    /// message.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_fieldObjects1_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 18);
    /// <summary>
    /// The map is readonly and has only a getter, so callers can change its contents but can never
    /// replace it or set it to null. WriteTo and both MergeFrom methods rely on that.
    /// </summary>
    private readonly pbc::MapField<string, string> fieldObjects1_ = new pbc::MapField<string, string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public pbc::MapField<string, string> FieldObjects1 {
      get { return fieldObjects1_; }
    }

    /// <summary>Field number for the "ListObjects1" field.</summary>
    public const int ListObjects1FieldNumber = 3;
    /// <summary>
    /// Uses the same entry layout, except that values are FlattenedArray messages read by that
    /// type's Parser, and entries go under tag 26 (field 3).
    /// </summary>
    private static readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec _map_listObjects1_codec
        = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 26);
    private readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> listObjects1_ = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> ListObjects1 {
      get { return listObjects1_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as WorkOrderRefsDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(WorkOrderRefsDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SourceObjects1, other.SourceObjects1)) return false;
      // MapField.Equals compares contents: both maps need the same keys with equal values.
      if (!FieldObjects1.Equals(other.FieldObjects1)) return false;
      if (!ListObjects1.Equals(other.ListObjects1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (sourceObjects1_ != null) hash ^= SourceObjects1.GetHashCode();
      // The map hashes are XORed in unconditionally, so empty maps still add their own hash.
      hash ^= FieldObjects1.GetHashCode();
      hash ^= ListObjects1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (sourceObjects1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SourceObjects1);
      }
      // Each map writes one tagged entry record per key; an empty map writes nothing.
      fieldObjects1_.WriteTo(output, _map_fieldObjects1_codec);
      listObjects1_.WriteTo(output, _map_listObjects1_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (sourceObjects1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceObjects1);
      }
      // Each map's size is the sum of its entry records, each record made of a tag, a length and a
      // key/value pair.
      size += fieldObjects1_.CalculateSize(_map_fieldObjects1_codec);
      size += listObjects1_.CalculateSize(_map_listObjects1_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(WorkOrderRefsDataContract other) {
      if (other == null) {
        return;
      }
      if (other.sourceObjects1_ != null) {
        // A set nested message is merged into the existing one, and an empty instance is created
        // first if none exists.
        if (sourceObjects1_ == null) {
          sourceObjects1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SourceObjects1.MergeFrom(other.SourceObjects1);
      }
      // The maps are joined by adding other's entries to this instance's maps, unlike
      // SourceObjects1, which merges field by field.
      fieldObjects1_.Add(other.fieldObjects1_);
      listObjects1_.Add(other.listObjects1_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (sourceObjects1_ == null) {
              sourceObjects1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(sourceObjects1_);
            break;
          }
          case 18: {
            // Each tag-18 record holds a single key/value entry, so a map with n entries arrives
            // as n records, read one per pass of the loop.
            fieldObjects1_.AddEntriesFrom(input, _map_fieldObjects1_codec);
            break;
          }
          case 26: {
            listObjects1_.AddEntriesFrom(input, _map_listObjects1_codec);
            break;
          }
        }
      }
    }

  }

}
