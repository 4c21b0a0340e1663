/*
 * Holds a string, a boolean and two integers as a Protocol Buffers message, and converts them to
 * and from the binary wire format. Any field at its default value is left out when writing, so
 * CalculateSize and WriteTo must use the same skip tests to agree on byte counts. MergeFrom on a
 * stream reads back what WriteTo produces. Equality compares all four fields, while hashing and
 * object merging also treat default values as absent.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TurnActorDataContract : pb::IMessage<TurnActorDataContract> {
    /// <summary>
    /// The parser builds an empty instance through the parameterless constructor, then fills it by
    /// reading the stream.
    /// </summary>
    private static readonly pb::MessageParser<TurnActorDataContract> _parser = new pb::MessageParser<TurnActorDataContract>(() => new TurnActorDataContract());

    public TurnActorDataContract() {
    }

    /// <summary>
    /// Copying the string reference is enough because .NET strings are immutable.
    /// </summary>
    public TurnActorDataContract(TurnActorDataContract other) : this() {
      gUID1_ = other.gUID1_;
      isActive1_ = other.isActive1_;
      currentRound1_ = other.currentRound1_;
      currentPhase1_ = other.currentPhase1_;
    }

    public static pb::MessageParser<TurnActorDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[495]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TurnActorDataContract Clone() {
      return new TurnActorDataContract(this);
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 1;
    private string gUID1_ = "";
    public string GUID1 {
      get { return gUID1_; }
      set {
        // A null value throws here, so the other methods can read GUID1.Length without a null
        // check.
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsActive1" field.</summary>
    public const int IsActive1FieldNumber = 2;
    private bool isActive1_;
    public bool IsActive1 {
      get { return isActive1_; }
      set {
        isActive1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentRound1" field.</summary>
    public const int CurrentRound1FieldNumber = 3;
    private int currentRound1_;
    public int CurrentRound1 {
      get { return currentRound1_; }
      set {
        currentRound1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentPhase1" field.</summary>
    public const int CurrentPhase1FieldNumber = 4;
    private int currentPhase1_;
    public int CurrentPhase1 {
      get { return currentPhase1_; }
      set {
        currentPhase1_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TurnActorDataContract);
    }

    public bool Equals(TurnActorDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GUID1 != other.GUID1) return false;
      if (IsActive1 != other.IsActive1) return false;
      if (CurrentRound1 != other.CurrentRound1) return false;
      if (CurrentPhase1 != other.CurrentPhase1) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default value add nothing to the hash. Because Equals compares all fields,
      // equal messages still hash the same.
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (IsActive1 != false) hash ^= IsActive1.GetHashCode();
      if (CurrentRound1 != 0) hash ^= CurrentRound1.GetHashCode();
      if (CurrentPhase1 != 0) hash ^= CurrentPhase1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (GUID1.Length != 0) {
        // Each tag is the field number shifted left three bits, combined with the wire type. Field
        // 1 as length-delimited gives (1<<3)|2 = 10, and field 2 as a varint gives 16.
        output.WriteRawTag(10);
        output.WriteString(GUID1);
      }
      if (IsActive1 != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsActive1);
      }
      if (CurrentRound1 != 0) {
        output.WriteRawTag(24);
        // Int32 is written as a varint. A negative value is sign-extended and takes ten bytes.
        output.WriteInt32(CurrentRound1);
      }
      if (CurrentPhase1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CurrentPhase1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (GUID1.Length != 0) {
        // Each field costs one tag byte plus its payload. For example, GUID1 "ab" with
        // CurrentRound1 3 gives (1+1+2) + (1+1) = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (IsActive1 != false) {
        // A bool is always a one-byte varint.
        size += 1 + 1;
      }
      if (CurrentRound1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentRound1);
      }
      if (CurrentPhase1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentPhase1);
      }
      return size;
    }

    public void MergeFrom(TurnActorDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field back to empty, false
      // or zero.
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.IsActive1 != false) {
        IsActive1 = other.IsActive1;
      }
      if (other.CurrentRound1 != 0) {
        CurrentRound1 = other.CurrentRound1;
      }
      if (other.CurrentPhase1 != 0) {
        CurrentPhase1 = other.CurrentPhase1;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data is not kept. A field that appears more than
            // once keeps its last value.
            input.SkipLastField();
            break;
          case 10: {
            GUID1 = input.ReadString();
            break;
          }
          case 16: {
            IsActive1 = input.ReadBool();
            break;
          }
          case 24: {
            CurrentRound1 = input.ReadInt32();
            break;
          }
          case 32: {
            CurrentPhase1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
