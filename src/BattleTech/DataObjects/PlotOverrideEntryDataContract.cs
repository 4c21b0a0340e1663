/*
 * Holds a message with two string fields, PlotName1 and PlotVariant1, and implements the
 * Google.Protobuf IMessage contract for it. Both strings use "" as their absent value and reject
 * null. Equality, hashing, writing, sizing and merging all treat "" as not set. WriteTo and
 * CalculateSize handle the fields in field-number order under the same conditions, and both
 * MergeFrom paths overwrite a field only with a value that is present.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
#region Messages
public sealed class PlotOverrideEntryDataContract : pb::IMessage<PlotOverrideEntryDataContract> {
  private static readonly pb::MessageParser<PlotOverrideEntryDataContract> _parser = new pb::MessageParser<PlotOverrideEntryDataContract>(() => new PlotOverrideEntryDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlotOverrideEntryDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlotOverrideEntryDataContract(PlotOverrideEntryDataContract other) : this() {
    // Strings are immutable, so copying the references gives an independent copy.
    plotName1_ = other.plotName1_;
    plotVariant1_ = other.plotVariant1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PlotOverrideEntryDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
      // Fixed position in DataObjectsReflection's message list; it must match the order of types
      // there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[522]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlotOverrideEntryDataContract Clone() {
    return new PlotOverrideEntryDataContract(this);
  }

  public const int PlotName1FieldNumber = 1;
  /// <summary>
  /// Starts as "" so the getter never returns null and the Length checks below are always valid.
  /// </summary>
  private string plotName1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string PlotName1 {
    get { return plotName1_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, which keeps the "" absent value intact.
      plotName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int PlotVariant1FieldNumber = 2;
  private string plotVariant1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string PlotVariant1 {
    get { return plotVariant1_; }
    set {
      plotVariant1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PlotOverrideEntryDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PlotOverrideEntryDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PlotName1 != other.PlotName1) return false;
    if (PlotVariant1 != other.PlotVariant1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Starts at 1 and XORs in each non-empty string's hash; an instance with both strings ""
    // hashes to 1.
    if (PlotName1.Length != 0) hash ^= PlotName1.GetHashCode();
    if (PlotVariant1.Length != 0) hash ^= PlotVariant1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (PlotName1.Length != 0) {
      // Tag 10 is (1 << 3) | 2, meaning field 1 length-delimited; tag 18 below is field 2 with the
      // same wire type.
      output.WriteRawTag(10);
      output.WriteString(PlotName1);
    }
    if (PlotVariant1.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(PlotVariant1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (PlotName1.Length != 0) {
      // One tag byte plus length prefix plus UTF-8 bytes; a 4-character ASCII name adds 1 + 1 + 4
      // = 6.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PlotName1);
    }
    if (PlotVariant1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PlotVariant1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PlotOverrideEntryDataContract other) {
    if (other == null) {
      return;
    }
    // An empty string in other is treated as unset, so merging cannot clear a field back to "".
    if (other.PlotName1.Length != 0) {
      PlotName1 = other.PlotName1;
    }
    if (other.PlotVariant1.Length != 0) {
      PlotVariant1 = other.PlotVariant1;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and not stored, so such fields are absent from any later
          // WriteTo.
          input.SkipLastField();
          break;
        case 10: {
          // If the field appears more than once in the input, the last value wins.
          PlotName1 = input.ReadString();
          break;
        }
        case 18: {
          PlotVariant1 = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}
