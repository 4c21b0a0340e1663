/*
 * Holds one string reference as protocol buffer field number 1 and implements the library's
 * message contract by hand, so the message can be parsed, written, sized, compared, cloned and
 * merged. A zero-length string is the field's default. It is left out of the encoded bytes, left
 * out of the hash and skipped when merging from another message. WriteTo, CalculateSize and the
 * stream MergeFrom all rely on tag 10, so an instance that is written and read back compares equal
 * to the one written.
 */
namespace BattleTech.DataObjects {

  public sealed class DropshipLandingSpotRefDataContract : Google.Protobuf.IMessage<DropshipLandingSpotRefDataContract> {

    /// <summary>
    /// The factory hands the library an empty instance, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<DropshipLandingSpotRefDataContract> _parser = new Google.Protobuf.MessageParser<DropshipLandingSpotRefDataContract>(() => new DropshipLandingSpotRefDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropshipLandingSpotRefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropshipLandingSpotRefDataContract(DropshipLandingSpotRefDataContract other) : this() {
      // Strings are immutable, so sharing the reference still gives an independent copy.
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<DropshipLandingSpotRefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // This is looked up by position in the shared reflection descriptor's message list, so the
      // index has to match where this message sits in that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[454]; }
		}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropshipLandingSpotRefDataContract Clone() {
      return new DropshipLandingSpotRefDataContract(this);
    }

    public const int EncounterObjectGuid1FieldNumber = 1;
    private string encounterObjectGuid1_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // A null value throws instead of being stored, so the Length checks elsewhere never see
        // null.
        encounterObjectGuid1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DropshipLandingSpotRefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DropshipLandingSpotRefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty string adds nothing, so an instance at its default hashes to 1, and instances
      // that are equal still hash alike.
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (EncounterObjectGuid1.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), computed as (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteString(EncounterObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EncounterObjectGuid1.Length != 0) {
        // This is one tag byte plus the length prefix and the UTF-8 bytes; for "abc" that is 1 + 1
        // + 3 = 5.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DropshipLandingSpotRefDataContract other) {
      if (other == null) {
        return;
      }
      // Only a non-empty value overwrites, so merging can never clear this field back to empty.
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if tag 10 appears more than
      // once, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not stored, so encoding this instance again drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }
  }
}
