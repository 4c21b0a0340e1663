/*
 * Carries one optional nested NestedClass message, RequiredTags1, to and from the protobuf wire
 * format. A null field means the field is absent. WriteTo and CalculateSize both skip it when it
 * is null, so the two stay in step. Equality and hashing treat null as absent as well.
 * MergeFrom(CodedInputStream) builds the field from bytes, and MergeFrom(other) folds another
 * instance's field into this one. Both create the nested message only when data for it arrives.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class KillCombatantsWithTagResultDataContract : pb::IMessage<KillCombatantsWithTagResultDataContract> {
    /// <summary>
    /// Shared static parser whose factory lambda gives each parse a fresh, empty instance to merge
    /// bytes into.
    /// </summary>
    private static readonly pb::MessageParser<KillCombatantsWithTagResultDataContract> _parser = new pb::MessageParser<KillCombatantsWithTagResultDataContract>(() => new KillCombatantsWithTagResultDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<KillCombatantsWithTagResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at a fixed position in the reflection file's message list, so this
      // index has to agree with that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[292]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KillCombatantsWithTagResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KillCombatantsWithTagResultDataContract(KillCombatantsWithTagResultDataContract other) : this() {
      // A null field stays null; otherwise the copy receives the nested message's Clone instead of
      // sharing the same instance.
      RequiredTags1 = other.requiredTags1_ != null ? other.RequiredTags1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KillCombatantsWithTagResultDataContract Clone() {
      return new KillCombatantsWithTagResultDataContract(this);
    }

    /// <summary>Field number for the "requiredTags1" field.</summary>
    public const int RequiredTags1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass requiredTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredTags1 {
      get { return requiredTags1_; }
      set {
        requiredTags1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as KillCombatantsWithTagResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(KillCombatantsWithTagResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and otherwise defers to the nested message's own
      // Equals.
      if (!object.Equals(RequiredTags1, other.RequiredTags1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the nested hash only when the field is present, so a message
      // without RequiredTags1 hashes to 1.
      if (requiredTags1_ != null) hash ^= RequiredTags1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (requiredTags1_ != null) {
        // Tag 10 is field 1 with wire type 2, length-prefixed: 1 << 3 | 2 = 10. The nested message
        // follows, length first.
        output.WriteRawTag(10);
        output.WriteMessage(RequiredTags1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (requiredTags1_ != null) {
        // One byte for the tag plus what ComputeMessageSize returns for the nested message's
        // length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTags1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(KillCombatantsWithTagResultDataContract other) {
      if (other == null) {
        return;
      }
      if (other.requiredTags1_ != null) {
        // Merges into the existing nested instance rather than replacing it, creating an empty one
        // first when this side has none.
        if (requiredTags1_ == null) {
          requiredTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTags1.MergeFrom(other.RequiredTags1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; unrecognised tags are
      // skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A second occurrence of field 1 in the stream is merged into the instance already
            // read instead of replacing it.
            if (requiredTags1_ == null) {
              requiredTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTags1_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
