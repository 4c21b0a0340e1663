/*
 * Defines a protobuf message with two nested messages (FlattenedArray and NestedClass), a GUID
 * string and a byte string, and converts it to and from the protobuf wire format. WriteTo and
 * CalculateSize visit the fields in field-number order and skip any field that is unset or at its
 * default. Both must test the same conditions, or a length prefix computed from CalculateSize will
 * not match the bytes WriteTo emits. MergeFrom(CodedInputStream) reads tags back into the same
 * fields, and the static Parser supplies empty instances for it to fill. Fields 2 and 4 are marked
 * obsolete, and disabling warning 0612 keeps this class's own uses of them from raising warnings.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class BehaviorVariableScopeDataContract : pb::IMessage<BehaviorVariableScopeDataContract> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BehaviorVariableScopeDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BehaviorVariableScopeDataContract(BehaviorVariableScopeDataContract other) : this() {
      magicKnowledgeTargetGUIDs1_ = other.magicKnowledgeTargetGUIDs1_ != null ? other.MagicKnowledgeTargetGUIDs1.Clone() : null;
      serializableMagicKnowledgeTagSets1_ = other.serializableMagicKnowledgeTagSets1_ != null ? other.SerializableMagicKnowledgeTagSets1.Clone() : null;
      gUID1_ = other.gUID1_;
      internalRefContainerBytes1_ = other.internalRefContainerBytes1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BehaviorVariableScopeDataContract> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the reflection data's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[545]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BehaviorVariableScopeDataContract Clone() {
      return new BehaviorVariableScopeDataContract(this);
    }

    /// <summary>Field number for the "MagicKnowledgeTargetGUIDs1" field.</summary>
    public const int MagicKnowledgeTargetGUIDs1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize, MergeFrom and GetHashCode test this
    /// backing field for null, so an absent message and a present-but-empty one are treated
    /// differently.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray magicKnowledgeTargetGUIDs1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray MagicKnowledgeTargetGUIDs1 {
      get { return magicKnowledgeTargetGUIDs1_; }
      set {
        magicKnowledgeTargetGUIDs1_ = value;
      }
    }

    /// <summary>Field number for the "SerializableMagicKnowledgeTagSets1" field.</summary>
    public const int SerializableMagicKnowledgeTagSets1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass serializableMagicKnowledgeTagSets1_;
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass SerializableMagicKnowledgeTagSets1 {
      get { return serializableMagicKnowledgeTagSets1_; }
      set {
        serializableMagicKnowledgeTagSets1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 3;
    /// <summary>
    /// Starts as the proto3 default, an empty string. The setter throws ArgumentNullException on
    /// null through CheckNotNull, so this field is never null and the Length checks elsewhere
    /// cannot fault.
    /// </summary>
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "InternalRefContainerBytes1" field.</summary>
    public const int InternalRefContainerBytes1FieldNumber = 4;
    /// <summary>
    /// Defaults to ByteString.Empty and, like GUID1, can never be null because the setter rejects
    /// it.
    /// </summary>
    private pb::ByteString internalRefContainerBytes1_ = pb::ByteString.Empty;
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString InternalRefContainerBytes1 {
      get { return internalRefContainerBytes1_; }
      set {
        internalRefContainerBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BehaviorVariableScopeDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BehaviorVariableScopeDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it defers to
      // the nested message's own Equals, so the comparison is by content.
      if (!object.Equals(MagicKnowledgeTargetGUIDs1, other.MagicKnowledgeTargetGUIDs1)) return false;
      if (!object.Equals(SerializableMagicKnowledgeTagSets1, other.SerializableMagicKnowledgeTagSets1)) return false;
      if (GUID1 != other.GUID1) return false;
      // ByteString's != operator compares the byte contents, not the references.
      if (InternalRefContainerBytes1 != other.InternalRefContainerBytes1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default. Default fields
      // add nothing, so two messages that Equals calls equal also hash equal.
      int hash = 1;
      if (magicKnowledgeTargetGUIDs1_ != null) hash ^= MagicKnowledgeTargetGUIDs1.GetHashCode();
      if (serializableMagicKnowledgeTagSets1_ != null) hash ^= SerializableMagicKnowledgeTagSets1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (InternalRefContainerBytes1.Length != 0) hash ^= InternalRefContainerBytes1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON rendering from the protobuf JsonFormatter, intended for logs and
      // debugging rather than for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (magicKnowledgeTargetGUIDs1_ != null) {
        // Each tag is (field number << 3) | wire type. 10 is field 1 with wire type 2
        // (length-delimited), 18 is field 2, 26 is field 3 and 34 is field 4, all
        // length-delimited. MergeFrom's switch must use the same values.
        output.WriteRawTag(10);
        output.WriteMessage(MagicKnowledgeTargetGUIDs1);
      }
      if (serializableMagicKnowledgeTagSets1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SerializableMagicKnowledgeTagSets1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(GUID1);
      }
      if (InternalRefContainerBytes1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteBytes(InternalRefContainerBytes1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (magicKnowledgeTargetGUIDs1_ != null) {
        // The 1 counts the tag byte; every field number here is below 16, so each tag fits in a
        // single varint byte. ComputeMessageSize adds the nested message's length prefix to its
        // body size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MagicKnowledgeTargetGUIDs1);
      }
      if (serializableMagicKnowledgeTagSets1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializableMagicKnowledgeTagSets1);
      }
      if (GUID1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, "abc"
        // costs 1 + 3 = 4 bytes, plus the tag byte, for 5 in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (InternalRefContainerBytes1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(InternalRefContainerBytes1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BehaviorVariableScopeDataContract other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A present sub-message is merged field by field into this one, rather than replacing it; an
      // empty instance is created first if this side has none.
      if (other.magicKnowledgeTargetGUIDs1_ != null) {
        if (magicKnowledgeTargetGUIDs1_ == null) {
          magicKnowledgeTargetGUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        MagicKnowledgeTargetGUIDs1.MergeFrom(other.MagicKnowledgeTargetGUIDs1);
      }
      if (other.serializableMagicKnowledgeTagSets1_ != null) {
        if (serializableMagicKnowledgeTagSets1_ == null) {
          serializableMagicKnowledgeTagSets1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        SerializableMagicKnowledgeTagSets1.MergeFrom(other.SerializableMagicKnowledgeTagSets1);
      }
      // Only non-empty values overwrite this one, so a merge can never clear GUID1 or the bytes
      // back to empty. To clear them, assign the property directly.
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.InternalRefContainerBytes1.Length != 0) {
        InternalRefContainerBytes1 = other.InternalRefContainerBytes1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so writing this message out again drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            if (magicKnowledgeTargetGUIDs1_ == null) {
              magicKnowledgeTargetGUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // If field 1 appears more than once, each occurrence is merged into the same instance,
            // matching the protobuf rule for repeated embedded messages.
            input.ReadMessage(magicKnowledgeTargetGUIDs1_);
            break;
          }
          case 18: {
            if (serializableMagicKnowledgeTagSets1_ == null) {
              serializableMagicKnowledgeTagSets1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(serializableMagicKnowledgeTagSets1_);
            break;
          }
          case 26: {
            // For scalar fields that repeat, the last value read wins.
            GUID1 = input.ReadString();
            break;
          }
          case 34: {
            InternalRefContainerBytes1 = input.ReadBytes();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory the Parser uses to create the empty instance that MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<BehaviorVariableScopeDataContract> _parser = new pb::MessageParser<BehaviorVariableScopeDataContract>(() => new BehaviorVariableScopeDataContract());
  }

}

#endregion Designer generated code
