/*
 * Carries a float, a bool, a string and an int as protocol buffer fields 1 to 4 and implements the
 * library's message contract by hand for parsing, writing, sizing, equality, cloning and merging.
 * A field at its default (0, false or empty) is left out of the encoding, the hash and a message
 * merge. WriteTo emits fields in field-number order, using the same tags that the stream MergeFrom
 * switches on. CalculateSize has to count exactly the bytes WriteTo emits, or callers that size a
 * buffer from it will not match the output.
 */
namespace BattleTech.DataObjects {

  public sealed class SerializeTestDataDataContract : Google.Protobuf.IMessage<SerializeTestDataDataContract> {

    private static readonly Google.Protobuf.MessageParser<SerializeTestDataDataContract> _parser = new Google.Protobuf.MessageParser<SerializeTestDataDataContract>(() => new SerializeTestDataDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SerializeTestDataDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SerializeTestDataDataContract(SerializeTestDataDataContract other) : this() {
      // The value fields are copied, and the string is immutable, so the clone shares nothing that
      // can be changed.
      floatTest1_ = other.floatTest1_;
      boolTest1_ = other.boolTest1_;
      stringTest1_ = other.stringTest1_;
      intTest1_ = other.intTest1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<SerializeTestDataDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // This is resolved by position in the shared reflection descriptor's message list, so the
      // index has to match this message's place there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[453]; }
		}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SerializeTestDataDataContract Clone() {
      return new SerializeTestDataDataContract(this);
    }

    public const int FloatTest1FieldNumber = 1;
    private float floatTest1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FloatTest1 {
      get { return floatTest1_; }
      set {
        floatTest1_ = value;
      }
    }

    public const int BoolTest1FieldNumber = 2;
    private bool boolTest1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BoolTest1 {
      get { return boolTest1_; }
      set {
        boolTest1_ = value;
      }
    }

    public const int StringTest1FieldNumber = 3;
    private string stringTest1_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StringTest1 {
      get { return stringTest1_; }
      set {
        // A null value throws, so StringTest1.Length is always readable in the checks below.
        stringTest1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IntTest1FieldNumber = 4;
    private int intTest1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IntTest1 {
      get { return intTest1_; }
      set {
        intTest1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SerializeTestDataDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SerializeTestDataDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Floats compare with !=, so -0.0 equals 0.0 here; because -0.0 != 0F is false, -0.0 is also
      // left out of the encoding and reads back as 0.
      if (FloatTest1 != other.FloatTest1) return false;
      if (BoolTest1 != other.BoolTest1) return false;
      if (StringTest1 != other.StringTest1) return false;
      if (IntTest1 != other.IntTest1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field at its default adds nothing, so an all-default instance hashes to 1, and equal
      // instances produce equal hashes.
      if (FloatTest1 != 0F) hash ^= FloatTest1.GetHashCode();
      if (BoolTest1 != false) hash ^= BoolTest1.GetHashCode();
      if (StringTest1.Length != 0) hash ^= StringTest1.GetHashCode();
      if (IntTest1 != 0) hash ^= IntTest1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (FloatTest1 != 0F) {
        // 13 is field 1 with wire type 5 (fixed 32-bit); below, 16 is field 2 as a varint, 26 is
        // field 3 length-delimited, and 32 is field 4 as a varint.
        output.WriteRawTag(13);
        output.WriteFloat(FloatTest1);
      }
      if (BoolTest1 != false) {
        output.WriteRawTag(16);
        output.WriteBool(BoolTest1);
      }
      if (StringTest1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(StringTest1);
      }
      if (IntTest1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(IntTest1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FloatTest1 != 0F) {
        // A float always takes 4 bytes after its 1-byte tag, and a bool is a single varint byte.
        size += 1 + 4;
      }
      if (BoolTest1 != false) {
        size += 1 + 1;
      }
      if (StringTest1.Length != 0) {
        // This covers the length prefix plus the UTF-8 bytes, so "hi" costs 1 + 1 + 2 = 4.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(StringTest1);
      }
      if (IntTest1 != 0) {
        // Varint size depends on the value: 300 takes 2 bytes, or 3 with the tag, while a negative
        // int is sign-extended and takes 10 bytes.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(IntTest1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SerializeTestDataDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge cannot reset a field back to 0, false or
      // empty.
      if (other.FloatTest1 != 0F) {
        FloatTest1 = other.FloatTest1;
      }
      if (other.BoolTest1 != false) {
        BoolTest1 = other.BoolTest1;
      }
      if (other.StringTest1.Length != 0) {
        StringTest1 = other.StringTest1;
      }
      if (other.IntTest1 != 0) {
        IntTest1 = other.IntTest1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input; a field repeated in the stream keeps its last
      // value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and discarded rather than stored.
            input.SkipLastField();
            break;
          case 13: {
            FloatTest1 = input.ReadFloat();
            break;
          }
          case 16: {
            BoolTest1 = input.ReadBool();
            break;
          }
          case 26: {
            StringTest1 = input.ReadString();
            break;
          }
          case 32: {
            IntTest1 = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}
