/*
 * Three message types read and write the protobuf binary wire format for the game's data objects.
 * Two are reference contracts holding FlattenedArray messages and maps, and one is a weighted
 * pilot list save record made of a byte blob and two strings. Each type follows the same cycle:
 * CalculateSize measures what WriteTo will emit, WriteTo emits present fields in ascending field
 * number, and MergeFrom(CodedInputStream) reads tags until the input ends, routing each tag to its
 * field. The static Parser builds an empty instance and fills it through MergeFrom. Clone and the
 * copy constructor give a separate copy, and Equals and GetHashCode compare field contents rather
 * than references.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
namespace BattleTech.DataObjects {
  /// <summary>
  /// Holds one optional FlattenedArray and two string-keyed maps. A null SourceObjects1 means the
  /// field is absent, so it is neither written nor counted in the size.
  /// </summary>
  public sealed class StarSystemReferenceDataContract : IMessage<StarSystemReferenceDataContract> {
    /// <summary>Field number for the "SourceObjects1" field.</summary>
    public const int SourceObjects1FieldNumber = 1;
    /// <summary>
    /// The setter stores whatever it is given, null included, with no check, unlike the string
    /// setters of WeightedPilotListSaveDataContract.
    /// </summary>
    private FlattenedArray sourceObjects1_;
    [ObsoleteAttribute()]
    [DebuggerNonUserCode]
    public FlattenedArray SourceObjects1 {
      get { return sourceObjects1_; }
      set {
        sourceObjects1_ = value;
      }
    }

    /// <summary>Field number for the "ListReferences1" field.</summary>
    public const int ListReferences1FieldNumber = 2;
    /// <summary>
    /// Map entries travel as repeated length-delimited records under map tag 18. A wire tag is the
    /// field number shifted left by three, ORed with the wire type, so field 2 with wire type 2
    /// gives 2&lt;&lt;3|2 = 18. Inside each entry, the key uses tag 10 (field 1, string) and the
    /// value uses tag 18 (field 2, embedded FlattenedArray).
    /// </summary>
    private static readonly MapField<string, FlattenedArray>.Codec _map_listReferences1_codec
        = new MapField<string, FlattenedArray>.Codec(FieldCodec.ForString(10), FieldCodec.ForMessage(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 18);
    /// <summary>
    /// Readonly and initialised here, so readers get an empty map rather than null. Only the copy
    /// constructor replaces it.
    /// </summary>
    private readonly MapField<string, FlattenedArray> listReferences1_ = new MapField<string, FlattenedArray>();
    [ObsoleteAttribute()]
    [DebuggerNonUserCode]
    public MapField<string, FlattenedArray> ListReferences1 {
      get { return listReferences1_; }
    }

    /// <summary>Field number for the "FieldReferences1" field.</summary>
    public const int FieldReferences1FieldNumber = 3;
    /// <summary>
    /// Same entry layout with a string value. Map tag 26 is field 3 with wire type 2.
    /// </summary>
    private static readonly MapField<string, string>.Codec _map_fieldReferences1_codec
        = new MapField<string, string>.Codec(FieldCodec.ForString(10), FieldCodec.ForString(18), 26);
    private readonly MapField<string, string> fieldReferences1_ = new MapField<string, string>();
    [ObsoleteAttribute()]
    [DebuggerNonUserCode]
    public MapField<string, string> FieldReferences1 {
      get { return fieldReferences1_; }
    }

    [DebuggerNonUserCode]
    public StarSystemReferenceDataContract() {
    }
    [DebuggerNonUserCode]
    public StarSystemReferenceDataContract(StarSystemReferenceDataContract other) : this() {
      // Assigns a cloned message through the setter, so later edits to the copy's SourceObjects1
      // leave the source untouched. A null source field stays null.
      SourceObjects1 = other.sourceObjects1_ != null ? other.SourceObjects1.Clone() : null;
      // Readonly fields can still be assigned in a constructor, which gives the copy its own maps
      // instead of sharing the source's. Adding or removing entries on one side then does not show
      // on the other.
      listReferences1_ = other.listReferences1_.Clone();
      fieldReferences1_ = other.fieldReferences1_.Clone();
    }
    [DebuggerNonUserCode]
    public StarSystemReferenceDataContract Clone() {
      return new StarSystemReferenceDataContract(this);
    }
    /// <summary>
    /// The factory uses the parameterless constructor, and the parser then fills that empty
    /// instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly MessageParser<StarSystemReferenceDataContract> _parser = new MessageParser<StarSystemReferenceDataContract>(() => new StarSystemReferenceDataContract());
    [DebuggerNonUserCode]
    public static MessageParser<StarSystemReferenceDataContract> Parser { get { return _parser; } }
    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[398]; }
    }
    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }
    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as StarSystemReferenceDataContract);
    }

    [DebuggerNonUserCode]
    public bool Equals(StarSystemReferenceDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null messages as equal, and a null against a set message as
      // unequal, before it calls FlattenedArray's Equals. The maps compare entry contents.
      if (!object.Equals(SourceObjects1, other.SourceObjects1)) return false;
      if (!ListReferences1.Equals(other.ListReferences1)) return false;
      if (!FieldReferences1.Equals(other.FieldReferences1)) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1 and XORs in field hashes. An absent message adds nothing, while each map
      // contributes its hash even when empty, so equal instances give equal hashes.
      int hash = 1;
      if (sourceObjects1_ != null) {
        hash ^= SourceObjects1.GetHashCode();
      }
      hash ^= ListReferences1.GetHashCode();
      hash ^= FieldReferences1.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // The message is framed by tag 10 (field 1, length-delimited), followed by its length and
      // body. Empty maps write nothing.
      if (sourceObjects1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SourceObjects1);
      }
      listReferences1_.WriteTo(output, _map_listReferences1_codec);
      fieldReferences1_.WriteTo(output, _map_fieldReferences1_codec);
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (sourceObjects1_ != null) {
        // Must mirror WriteTo exactly. Each tag here is below 128, so it costs one byte, and
        // ComputeMessageSize counts the length prefix plus the body: a 5-byte body gives 1 + 1 + 5
        // = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceObjects1);
      }
      size += listReferences1_.CalculateSize(_map_listReferences1_codec);
      size += fieldReferences1_.CalculateSize(_map_fieldReferences1_codec);
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(StarSystemReferenceDataContract other) {
      // A null other is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Merges rather than replaces. When this side has no FlattenedArray yet, an empty one is
      // created first, then other's message is merged into it.
      if (other.sourceObjects1_ != null) {
        if (sourceObjects1_ == null) {
          sourceObjects1_ = new FlattenedArray();
        }
        SourceObjects1.MergeFrom(other.SourceObjects1);
      }
      // Entries from other are added into this map, and keys present only in this map stay.
      listReferences1_.Add(other.listReferences1_);
      fieldReferences1_.Add(other.fieldReferences1_);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field may occur several
      // times, and each occurrence is applied in turn.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below are skipped rather than rejected, so data carrying extra
            // fields still parses, but the skipped content is not kept.
            input.SkipLastField();
            break;
          case 10: {
            // A repeated field 1 merges into the FlattenedArray already read instead of replacing
            // it, following the protobuf rule for embedded messages.
            if (sourceObjects1_ == null) {
              sourceObjects1_ = new FlattenedArray();
            }
            input.ReadMessage(sourceObjects1_);
            break;
          }
          case 18: {
            // Each tag-18 occurrence is one map entry. When a key appears twice, the later value
            // is the one kept.
            listReferences1_.AddEntriesFrom(input, _map_listReferences1_codec);
            break;
          }
          case 26: {
            fieldReferences1_.AddEntriesFrom(input, _map_fieldReferences1_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A wider reference contract: two optional FlattenedArray messages (fields 1 and 5), two
  /// string-keyed maps with int and string values, and two int-keyed maps of FlattenedArray. Null
  /// means absent for the messages, and the maps are never null.
  /// </summary>
  public sealed class ShopDefItemReferenceDataContract : IMessage<ShopDefItemReferenceDataContract> {
    /// <summary>Field number for the "SourceObjects1" field.</summary>
    public const int SourceObjects1FieldNumber = 1;
    private FlattenedArray sourceObjects1_;
    [ObsoleteAttribute()]
    [DebuggerNonUserCode]
    public FlattenedArray SourceObjects1 {
      get { return sourceObjects1_; }
      set {
        sourceObjects1_ = value;
      }
    }

    /// <summary>Field number for the "SourceObjectLookup1" field.</summary>
    public const int SourceObjectLookup1FieldNumber = 2;
    /// <summary>
    /// The value codec ForInt32(16) is field 2 as a varint (2&lt;&lt;3|0 = 16), and the whole map
    /// sits under tag 18. Tag 18 means a different field in each of the two reference classes, so
    /// their bytes are not interchangeable.
    /// </summary>
    private static readonly MapField<string, int>.Codec _map_sourceObjectLookup1_codec
        = new MapField<string, int>.Codec(FieldCodec.ForString(10), FieldCodec.ForInt32(16), 18);
    private readonly MapField<string, int> sourceObjectLookup1_ = new MapField<string, int>();
    [ObsoleteAttribute()]
    [DebuggerNonUserCode]
    public MapField<string, int> SourceObjectLookup1 {
      get { return sourceObjectLookup1_; }
    }

    /// <summary>Field number for the "ListReferences1" field.</summary>
    public const int ListReferences1FieldNumber = 3;
    /// <summary>
    /// This is field 3 here, so its map tag is 26, not the 18 used for ListReferences1 in
    /// StarSystemReferenceDataContract.
    /// </summary>
    private static readonly MapField<string, FlattenedArray>.Codec _map_listReferences1_codec
        = new MapField<string, FlattenedArray>.Codec(FieldCodec.ForString(10), FieldCodec.ForMessage(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 26);
    private readonly MapField<string, FlattenedArray> listReferences1_ = new MapField<string, FlattenedArray>();
    [ObsoleteAttribute()]
    [DebuggerNonUserCode]
    public MapField<string, FlattenedArray> ListReferences1 {
      get { return listReferences1_; }
    }

    /// <summary>Field number for the "FieldReferences1" field.</summary>
    public const int FieldReferences1FieldNumber = 4;
    /// <summary>
    /// Field 4 gives map tag 4&lt;&lt;3|2 = 34.
    /// </summary>
    private static readonly MapField<string, string>.Codec _map_fieldReferences1_codec
        = new MapField<string, string>.Codec(FieldCodec.ForString(10), FieldCodec.ForString(18), 34);
    private readonly MapField<string, string> fieldReferences1_ = new MapField<string, string>();
    [ObsoleteAttribute()]
    [DebuggerNonUserCode]
    public MapField<string, string> FieldReferences1 {
      get { return fieldReferences1_; }
    }

    /// <summary>Field number for the "DictionaryNames1" field.</summary>
    public const int DictionaryNames1FieldNumber = 5;
    /// <summary>
    /// The second optional message, field 5. As with sourceObjects1_, null means absent.
    /// </summary>
    private FlattenedArray dictionaryNames1_;
    [ObsoleteAttribute()]
    [DebuggerNonUserCode]
    public FlattenedArray DictionaryNames1 {
      get { return dictionaryNames1_; }
      set {
        dictionaryNames1_ = value;
      }
    }

    /// <summary>Field number for the "DictionaryKeys1" field.</summary>
    public const int DictionaryKeys1FieldNumber = 6;
    /// <summary>
    /// Int keys use ForInt32(8), which is entry field 1 as a varint (1&lt;&lt;3|0 = 8), and the map
    /// tag is 6&lt;&lt;3|2 = 50. A negative int key encodes as a ten-byte varint, because int32 is
    /// not zigzag-encoded.
    /// </summary>
    private static readonly MapField<int, FlattenedArray>.Codec _map_dictionaryKeys1_codec
        = new MapField<int, FlattenedArray>.Codec(FieldCodec.ForInt32(8), FieldCodec.ForMessage(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 50);
    private readonly MapField<int, FlattenedArray> dictionaryKeys1_ = new MapField<int, FlattenedArray>();
    [ObsoleteAttribute()]
    [DebuggerNonUserCode]
    public MapField<int, FlattenedArray> DictionaryKeys1 {
      get { return dictionaryKeys1_; }
    }

    /// <summary>Field number for the "DictionaryReferences1" field.</summary>
    public const int DictionaryReferences1FieldNumber = 7;
    /// <summary>
    /// Same layout as dictionaryKeys1_, under field 7 with map tag 58.
    /// </summary>
    private static readonly MapField<int, FlattenedArray>.Codec _map_dictionaryReferences1_codec
        = new MapField<int, FlattenedArray>.Codec(FieldCodec.ForInt32(8), FieldCodec.ForMessage(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 58);
    private readonly MapField<int, FlattenedArray> dictionaryReferences1_ = new MapField<int, FlattenedArray>();
    [ObsoleteAttribute()]
    [DebuggerNonUserCode]
    public MapField<int, FlattenedArray> DictionaryReferences1 {
      get { return dictionaryReferences1_; }
    }

    [DebuggerNonUserCode]
    public ShopDefItemReferenceDataContract() {
    }
    [DebuggerNonUserCode]
    public ShopDefItemReferenceDataContract(ShopDefItemReferenceDataContract other) : this() {
      // Both optional messages pass through their setters as clones or as null, and each of the
      // four readonly maps is replaced with a clone of the source's map.
      SourceObjects1 = other.sourceObjects1_ != null ? other.SourceObjects1.Clone() : null;
      sourceObjectLookup1_ = other.sourceObjectLookup1_.Clone();
      listReferences1_ = other.listReferences1_.Clone();
      fieldReferences1_ = other.fieldReferences1_.Clone();
      DictionaryNames1 = other.dictionaryNames1_ != null ? other.DictionaryNames1.Clone() : null;
      dictionaryKeys1_ = other.dictionaryKeys1_.Clone();
      dictionaryReferences1_ = other.dictionaryReferences1_.Clone();
    }
    [DebuggerNonUserCode]
    public ShopDefItemReferenceDataContract Clone() {
      return new ShopDefItemReferenceDataContract(this);
    }
    private static readonly MessageParser<ShopDefItemReferenceDataContract> _parser = new MessageParser<ShopDefItemReferenceDataContract>(() => new ShopDefItemReferenceDataContract());
    [DebuggerNonUserCode]
    public static MessageParser<ShopDefItemReferenceDataContract> Parser { get { return _parser; } }
    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[399]; }
    }
    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }
    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ShopDefItemReferenceDataContract);
    }

    [DebuggerNonUserCode]
    public bool Equals(ShopDefItemReferenceDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all seven fields in field order and stops at the first difference. The two
      // messages go through object.Equals, so null on both sides counts as equal.
      if (!object.Equals(SourceObjects1, other.SourceObjects1)) return false;
      if (!SourceObjectLookup1.Equals(other.SourceObjectLookup1)) return false;
      if (!ListReferences1.Equals(other.ListReferences1)) return false;
      if (!FieldReferences1.Equals(other.FieldReferences1)) return false;
      if (!object.Equals(DictionaryNames1, other.DictionaryNames1)) return false;
      if (!DictionaryKeys1.Equals(other.DictionaryKeys1)) return false;
      if (!DictionaryReferences1.Equals(other.DictionaryReferences1)) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      // Each absent message is skipped, while all four maps contribute their hashes even when
      // empty.
      int hash = 1;
      if (sourceObjects1_ != null) {
        hash ^= SourceObjects1.GetHashCode();
      }
      hash ^= SourceObjectLookup1.GetHashCode();
      hash ^= ListReferences1.GetHashCode();
      hash ^= FieldReferences1.GetHashCode();
      if (dictionaryNames1_ != null) {
        hash ^= DictionaryNames1.GetHashCode();
      }
      hash ^= DictionaryKeys1.GetHashCode();
      hash ^= DictionaryReferences1.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields 1 to 7 in order. Field 5's message is framed by tag 42 (5<<3|2) and falls
      // between the string-keyed maps and the int-keyed maps.
      if (sourceObjects1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SourceObjects1);
      }
      sourceObjectLookup1_.WriteTo(output, _map_sourceObjectLookup1_codec);
      listReferences1_.WriteTo(output, _map_listReferences1_codec);
      fieldReferences1_.WriteTo(output, _map_fieldReferences1_codec);
      if (dictionaryNames1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(DictionaryNames1);
      }
      dictionaryKeys1_.WriteTo(output, _map_dictionaryKeys1_codec);
      dictionaryReferences1_.WriteTo(output, _map_dictionaryReferences1_codec);
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      // Each term matches one write in WriteTo. If a field is added to one method but not the
      // other, the announced length disagrees with the bytes actually written.
      int size = 0;
      if (sourceObjects1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceObjects1);
      }
      size += sourceObjectLookup1_.CalculateSize(_map_sourceObjectLookup1_codec);
      size += listReferences1_.CalculateSize(_map_listReferences1_codec);
      size += fieldReferences1_.CalculateSize(_map_fieldReferences1_codec);
      if (dictionaryNames1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DictionaryNames1);
      }
      size += dictionaryKeys1_.CalculateSize(_map_dictionaryKeys1_codec);
      size += dictionaryReferences1_.CalculateSize(_map_dictionaryReferences1_codec);
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ShopDefItemReferenceDataContract other) {
      if (other == null) {
        return;
      }
      // Both optional messages merge recursively, with an empty FlattenedArray created on this
      // side first when needed. The four maps take in other's entries.
      if (other.sourceObjects1_ != null) {
        if (sourceObjects1_ == null) {
          sourceObjects1_ = new FlattenedArray();
        }
        SourceObjects1.MergeFrom(other.SourceObjects1);
      }
      sourceObjectLookup1_.Add(other.sourceObjectLookup1_);
      listReferences1_.Add(other.listReferences1_);
      fieldReferences1_.Add(other.fieldReferences1_);
      if (other.dictionaryNames1_ != null) {
        if (dictionaryNames1_ == null) {
          dictionaryNames1_ = new FlattenedArray();
        }
        DictionaryNames1.MergeFrom(other.DictionaryNames1);
      }
      dictionaryKeys1_.Add(other.dictionaryKeys1_);
      dictionaryReferences1_.Add(other.dictionaryReferences1_);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Dispatches on the full tag, meaning field number and wire type together. A known field
      // arriving with an unexpected wire type therefore falls to default and is skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (sourceObjects1_ == null) {
              sourceObjects1_ = new FlattenedArray();
            }
            input.ReadMessage(sourceObjects1_);
            break;
          }
          case 18: {
            sourceObjectLookup1_.AddEntriesFrom(input, _map_sourceObjectLookup1_codec);
            break;
          }
          case 26: {
            listReferences1_.AddEntriesFrom(input, _map_listReferences1_codec);
            break;
          }
          case 34: {
            fieldReferences1_.AddEntriesFrom(input, _map_fieldReferences1_codec);
            break;
          }
          case 42: {
            // As with field 1, a repeated field 5 merges into the message already read.
            if (dictionaryNames1_ == null) {
              dictionaryNames1_ = new FlattenedArray();
            }
            input.ReadMessage(dictionaryNames1_);
            break;
          }
          case 50: {
            // Entries have int keys read as varints, and when a key repeats, the later value is
            // kept.
            dictionaryKeys1_.AddEntriesFrom(input, _map_dictionaryKeys1_codec);
            break;
          }
          case 58: {
            dictionaryReferences1_.AddEntriesFrom(input, _map_dictionaryReferences1_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Save record of a weighted pilot list: an opaque byte blob plus two strings. All three are
  /// proto3 scalars, so the empty value is the default and is never written.
  /// </summary>
  public sealed class WeightedPilotListSaveDataContract : IMessage<WeightedPilotListSaveDataContract> {
    /// <summary>Field number for the "CoreWeightedList1" field.</summary>
    public const int CoreWeightedList1FieldNumber = 1;
    /// <summary>
    /// Starts as ByteString.Empty rather than null. The setter keeps it non-null, because
    /// CheckNotNull throws ArgumentNullException on null.
    /// </summary>
    private Google.Protobuf.ByteString coreWeightedList1_ = Google.Protobuf.ByteString.Empty;
    [DebuggerNonUserCode]
    public Google.Protobuf.ByteString CoreWeightedList1 {
      get { return coreWeightedList1_; }
      set {
        coreWeightedList1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ListName1" field.</summary>
    public const int ListName1FieldNumber = 2;
    /// <summary>
    /// The empty string is both the default and the unset state, so an explicitly empty name cannot
    /// be told apart from a missing one.
    /// </summary>
    private string listName1_ = "";
    [DebuggerNonUserCode]
    public string ListName1 {
      get { return listName1_; }
      set {
        listName1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 3;
    private string gUID1_ = "";
    [DebuggerNonUserCode]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [DebuggerNonUserCode]
    public WeightedPilotListSaveDataContract() {
    }
    [DebuggerNonUserCode]
    public WeightedPilotListSaveDataContract(WeightedPilotListSaveDataContract other) : this() {
      // Plain reference copies suffice here, because ByteString and string are immutable.
      coreWeightedList1_ = other.coreWeightedList1_;
      listName1_ = other.listName1_;
      gUID1_ = other.gUID1_;
    }
    [DebuggerNonUserCode]
    public WeightedPilotListSaveDataContract Clone() {
      return new WeightedPilotListSaveDataContract(this);
    }
    private static readonly MessageParser<WeightedPilotListSaveDataContract> _parser = new MessageParser<WeightedPilotListSaveDataContract>(() => new WeightedPilotListSaveDataContract());
    [DebuggerNonUserCode]
    public static MessageParser<WeightedPilotListSaveDataContract> Parser { get { return _parser; } }
    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[400]; }
    }
    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }
    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as WeightedPilotListSaveDataContract);
    }

    [DebuggerNonUserCode]
    public bool Equals(WeightedPilotListSaveDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ByteString's == compares byte content and string's != compares text. Two identical blobs
      // read separately therefore count as equal.
      if (CoreWeightedList1 != other.CoreWeightedList1) return false;
      if (ListName1 != other.ListName1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Empty values are left out of the hash, just as WriteTo leaves them off the wire. An
      // instance with all three fields empty hashes to 1.
      if (CoreWeightedList1.Length != 0) hash ^= CoreWeightedList1.GetHashCode();
      if (ListName1.Length != 0) hash ^= ListName1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only non-empty values are written: tag 10 for the bytes, 18 for ListName1 and 26 for
      // GUID1, each followed by a length prefix.
      if (CoreWeightedList1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteBytes(CoreWeightedList1);
      }
      if (ListName1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ListName1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(GUID1);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (CoreWeightedList1.Length != 0) {
        // ComputeBytesSize and ComputeStringSize include the length prefix. A 10-character ASCII
        // ListName1, for example, costs 1 + 1 + 10 = 12 bytes.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(CoreWeightedList1);
      }
      if (ListName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ListName1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(WeightedPilotListSaveDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so merging cannot clear a field: an empty ListName1 in
      // other leaves this one's name as it was.
      if (other.CoreWeightedList1.Length != 0) {
        CoreWeightedList1 = other.CoreWeightedList1;
      }
      if (other.ListName1.Length != 0) {
        ListName1 = other.ListName1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Scalar fields are replaced, not merged. If tag 18 appears twice, the second ListName1 is
      // the one kept.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // ReadBytes and ReadString return empty values rather than null for zero-length data,
            // so the setters' null check passes here.
            CoreWeightedList1 = input.ReadBytes();
            break;
          }
          case 18: {
            ListName1 = input.ReadString();
            break;
          }
          case 26: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
