/*
 * Holds a three-field protobuf message, two strings and a flag, all marked Obsolete. It is
 * written, sized, parsed, merged, compared and copied by the same skip-defaults rules as the
 * game-logic contract: an empty string or false is never written, counted, hashed or copied by
 * MergeFrom.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed class AudioEventResultDataContract : pb::IMessage<AudioEventResultDataContract> {
    /// <summary>
    /// One parser shared by all callers; its factory supplies the empty instance that parsing
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<AudioEventResultDataContract> _parser = new pb::MessageParser<AudioEventResultDataContract>(() => new AudioEventResultDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AudioEventResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the schema by position in the DataObjectsReflection table, so the index has to match
      // this message's place there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[437]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AudioEventResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AudioEventResultDataContract(AudioEventResultDataContract other) : this() {
      audioEventDefID1_ = other.audioEventDefID1_;
      audioEventName1_ = other.audioEventName1_;
      isMusicEvent1_ = other.isMusicEvent1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AudioEventResultDataContract Clone() {
      return new AudioEventResultDataContract(this);
    }

    /// <summary>Field number for the "AudioEventDefID1" field.</summary>
    public const int AudioEventDefID1FieldNumber = 1;
    private string audioEventDefID1_ = "";
    /// <summary>
    /// Marked Obsolete, so code that uses the property gets a compiler warning. The field is still
    /// serialized, compared and merged as usual.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AudioEventDefID1 {
      get { return audioEventDefID1_; }
      set {
        // Rejects null with ArgumentNullException, so the field is never null and .Length can be
        // read directly.
        audioEventDefID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AudioEventName1" field.</summary>
    public const int AudioEventName1FieldNumber = 2;
    private string audioEventName1_ = "";
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AudioEventName1 {
      get { return audioEventName1_; }
      set {
        audioEventName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsMusicEvent1" field.</summary>
    public const int IsMusicEvent1FieldNumber = 3;
    private bool isMusicEvent1_;
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMusicEvent1 {
      get { return isMusicEvent1_; }
      set {
        isMusicEvent1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A different type turns into null through the as cast and compares unequal.
      return Equals(other as AudioEventResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AudioEventResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AudioEventDefID1 != other.AudioEventDefID1) return false;
      if (AudioEventName1 != other.AudioEventName1) return false;
      if (IsMusicEvent1 != other.IsMusicEvent1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of the non-default fields into 1, so an all-default instance hashes to 1.
      int hash = 1;
      if (AudioEventDefID1.Length != 0) hash ^= AudioEventDefID1.GetHashCode();
      if (AudioEventName1.Length != 0) hash ^= AudioEventName1.GetHashCode();
      if (IsMusicEvent1 != false) hash ^= IsMusicEvent1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AudioEventDefID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AudioEventDefID1);
      }
      if (AudioEventName1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(AudioEventName1);
      }
      if (IsMusicEvent1 != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsMusicEvent1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AudioEventDefID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AudioEventDefID1);
      }
      if (AudioEventName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AudioEventName1);
      }
      if (IsMusicEvent1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AudioEventResultDataContract other) {
      if (other == null) {
        return;
      }
      if (other.AudioEventDefID1.Length != 0) {
        AudioEventDefID1 = other.AudioEventDefID1;
      }
      if (other.AudioEventName1.Length != 0) {
        AudioEventName1 = other.AudioEventName1;
      }
      if (other.IsMusicEvent1 != false) {
        IsMusicEvent1 = other.IsMusicEvent1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            AudioEventDefID1 = input.ReadString();
            break;
          }
          case 18: {
            AudioEventName1 = input.ReadString();
            break;
          }
          case 24: {
            IsMusicEvent1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}
