/*
 * Holds one string identifier, one active flag and two integers (round and phase) as a protocol
 * buffers message, and converts them to and from the binary wire format. A field at its default
 * (empty string, false or zero) is never written, and WriteTo, CalculateSize, the object MergeFrom
 * and GetHashCode all skip defaults by the same tests, so these four stay consistent. Decoding
 * with MergeFrom(CodedInputStream) overwrites each field whose tag appears and leaves the others
 * unchanged. Clone copies all four fields through the copy constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed class EffectManagerDataContract : pb::IMessage<EffectManagerDataContract> {
    /// <summary>
    /// The factory gives each parse a fresh empty instance, and the stream data is then merged into
    /// that instance.
    /// </summary>
    private static readonly pb::MessageParser<EffectManagerDataContract> _parser = new pb::MessageParser<EffectManagerDataContract>(() => new EffectManagerDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectManagerDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 497 picks this message out of the generated file descriptor's message list, so it
      // must match the order of messages in that descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[497]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectManagerDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectManagerDataContract(EffectManagerDataContract other) : this() {
      // Strings are immutable in .NET, so sharing the reference leaves the clone independent of
      // the source.
      gUID1_ = other.gUID1_;
      isActive1_ = other.isActive1_;
      currentRound1_ = other.currentRound1_;
      currentPhase1_ = other.currentPhase1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectManagerDataContract Clone() {
      return new EffectManagerDataContract(this);
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 1;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the field is never null and
        // GUID1.Length can be read below without a null check.
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsActive1" field.</summary>
    public const int IsActive1FieldNumber = 2;
    private bool isActive1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsActive1 {
      get { return isActive1_; }
      set {
        isActive1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentRound1" field.</summary>
    public const int CurrentRound1FieldNumber = 3;
    private int currentRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentRound1 {
      get { return currentRound1_; }
      set {
        currentRound1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentPhase1" field.</summary>
    public const int CurrentPhase1FieldNumber = 4;
    private int currentPhase1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentPhase1 {
      get { return currentPhase1_; }
      set {
        currentPhase1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EffectManagerDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectManagerDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string != operator compares by ordinal value, not by reference.
      if (GUID1 != other.GUID1) return false;
      if (IsActive1 != other.IsActive1) return false;
      if (CurrentRound1 != other.CurrentRound1) return false;
      if (CurrentPhase1 != other.CurrentPhase1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields are left out of the hash just as they are left out on the wire, so
      // an all-default message hashes to 1.
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (IsActive1 != false) hash ^= IsActive1.GetHashCode();
      if (CurrentRound1 != 0) hash ^= CurrentRound1.GetHashCode();
      if (CurrentPhase1 != 0) hash ^= CurrentPhase1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GUID1.Length != 0) {
        // Each tag is the field number shifted left by 3, combined with the wire type: 1<<3|2
        // gives 10 for this length-delimited string, and 2<<3|0, 3<<3|0 and 4<<3|0 give the varint
        // tags 16, 24 and 32.
        output.WriteRawTag(10);
        output.WriteString(GUID1);
      }
      if (IsActive1 != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsActive1);
      }
      if (CurrentRound1 != 0) {
        output.WriteRawTag(24);
        // A negative int32 is sign-extended and written as a 10-byte varint, and ComputeInt32Size
        // counts the same 10 bytes.
        output.WriteInt32(CurrentRound1);
      }
      if (CurrentPhase1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CurrentPhase1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GUID1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "abc" takes 1 tag
        // byte + 1 length byte + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (IsActive1 != false) {
        // One byte for the tag plus one byte for the bool varint.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectManagerDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other are copied, so merging can never reset a field here back
      // to empty, false or zero.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with unknown tags are read past and dropped, so they are not kept and are not
            // written out again.
            input.SkipLastField();
            break;
          case 10: {
            // If the same tag appears more than once, the last value read wins.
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

  #endregion

}

#endregion Designer generated code
