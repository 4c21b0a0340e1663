/*
 * A protobuf message wrapping a single optional NestedClass sub-message, EncounterChunk1, with
 * routines to copy, compare, hash, write and read it. When the field is null, WriteTo and
 * CalculateSize both skip it, so an empty instance serializes to zero bytes. Both MergeFrom
 * overloads create the sub-message on demand and merge into it rather than replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class HACK_ActivateChunkResultDataContract : pb::IMessage<HACK_ActivateChunkResultDataContract> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HACK_ActivateChunkResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HACK_ActivateChunkResultDataContract(HACK_ActivateChunkResultDataContract other) : this() {
      // The sub-message is deep-cloned, so the copy shares no nested instance with the source;
      // null stays null.
      EncounterChunk1 = other.encounterChunk1_ != null ? other.EncounterChunk1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HACK_ActivateChunkResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 81 is this message's position in the reflection descriptor's message list and must
      // match that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[81]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HACK_ActivateChunkResultDataContract Clone() {
      return new HACK_ActivateChunkResultDataContract(this);
    }

    /// <summary>Field number for the "EncounterChunk1" field.</summary>
    public const int EncounterChunk1FieldNumber = 1;
    /// <summary>
    /// Null means unset; assigning null through the setter clears the field.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass encounterChunk1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterChunk1 {
      get { return encounterChunk1_; }
      set {
        encounterChunk1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HACK_ActivateChunkResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HACK_ActivateChunkResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, and otherwise calls the nested type's Equals.
      if (!object.Equals(EncounterChunk1, other.EncounterChunk1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // With the field unset the hash stays 1, so all empty instances hash equally, in line with
      // Equals.
      int hash = 1;
      if (encounterChunk1_ != null) hash ^= EncounterChunk1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (encounterChunk1_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(EncounterChunk1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (encounterChunk1_ != null) {
        // One tag byte plus ComputeMessageSize, which already includes the nested length prefix;
        // this must stay equal to what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterChunk1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HACK_ActivateChunkResultDataContract other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // The source's nested fields are merged into the existing sub-message, which is created
      // empty first if this side is unset.
      if (other.encounterChunk1_ != null) {
        if (encounterChunk1_ == null) {
          encounterChunk1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EncounterChunk1.MergeFrom(other.EncounterChunk1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0, at the end of the input or the current length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped and discarded, so unknown fields do not survive a
            // read-then-write.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once, each occurrence merges into the same instance.
            if (encounterChunk1_ == null) {
              encounterChunk1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterChunk1_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The parser starts from this empty instance and fills it via MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<HACK_ActivateChunkResultDataContract> _parser = new pb::MessageParser<HACK_ActivateChunkResultDataContract>(() => new HACK_ActivateChunkResultDataContract());
  }

}

#endregion Designer generated code
