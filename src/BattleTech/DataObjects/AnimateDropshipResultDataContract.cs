/*
 * Carries three optional nested message values and converts them to and from the protocol buffer
 * wire format. The static parser creates an empty instance, and MergeFrom(CodedInputStream) then
 * fills it. WriteTo and CalculateSize walk the same three fields in field-number order, so they
 * must agree on which fields are present and how many bytes each takes. A null field means unset:
 * it is skipped on write, left out of the size, and treated as equal to another null. Merging
 * creates an empty nested value before filling it, and Clone returns a deep copy made by the copy
 * constructor.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  public sealed class AnimateDropshipResultDataContract : pb::IMessage<AnimateDropshipResultDataContract> {
    /// <summary>
    /// Shared parser whose factory returns an empty instance. Parsing then runs
    /// MergeFrom(CodedInputStream) on that instance, so every parse starts with all fields null.
    /// </summary>
    private static readonly pb::MessageParser<AnimateDropshipResultDataContract> _parser = new pb::MessageParser<AnimateDropshipResultDataContract>(() => new AnimateDropshipResultDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnimateDropshipResultDataContract() {
    }

    /// <summary>
    /// Deep copy: each non-null nested value is cloned, so later edits to the copy or to the source
    /// don't reach the other. Null fields stay null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnimateDropshipResultDataContract(AnimateDropshipResultDataContract other) : this() {
      Dropship1 = other.dropship1_ != null ? other.Dropship1.Clone() : null;
      AnimateCommand1 = other.animateCommand1_ != null ? other.AnimateCommand1.Clone() : null;
      DropshipLandingSpot1 = other.dropshipLandingSpot1_ != null ? other.DropshipLandingSpot1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AnimateDropshipResultDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Finds this message's schema by its position in the message list of the shared
    /// DataObjectsReflection descriptor. The index has to point at this type's entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[76]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnimateDropshipResultDataContract Clone() {
      return new AnimateDropshipResultDataContract(this);
    }

    /// <summary>Field number for the "Dropship1" field.</summary>
    public const int Dropship1FieldNumber = 1;
    /// <summary>
    /// Backing store for field 1. Null means the field is absent, and nothing is written for it.
    /// The setter stores any value, null included, without checks.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass dropship1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass Dropship1 {
      get { return dropship1_; }
      set {
        dropship1_ = value;
      }
    }

    /// <summary>Field number for the "AnimateCommand1" field.</summary>
    public const int AnimateCommand1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember animateCommand1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember AnimateCommand1 {
      get { return animateCommand1_; }
      set {
        animateCommand1_ = value;
      }
    }

    /// <summary>Field number for the "DropshipLandingSpot1" field.</summary>
    public const int DropshipLandingSpot1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass dropshipLandingSpot1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DropshipLandingSpot1 {
      get { return dropshipLandingSpot1_; }
      set {
        dropshipLandingSpot1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AnimateDropshipResultDataContract);
    }

    /// <summary>
    /// Compares field by field. object.Equals returns true for two nulls and otherwise calls the
    /// nested type's Equals. A null field therefore never equals a set one, even one that is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AnimateDropshipResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Dropship1, other.Dropship1)) return false;
      if (!object.Equals(AnimateCommand1, other.AnimateCommand1)) return false;
      if (!object.Equals(DropshipLandingSpot1, other.DropshipLandingSpot1)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each set field. Equal instances get equal hashes, and an
    /// instance with every field null hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (dropship1_ != null) hash ^= Dropship1.GetHashCode();
      if (animateCommand1_ != null) hash ^= AnimateCommand1.GetHashCode();
      if (dropshipLandingSpot1_ != null) hash ^= DropshipLandingSpot1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in ascending field number. Each tag is (field number &lt;&lt; 3) | wire
    /// type, so 10 is field 1 with wire type 2 (length-delimited), 18 is field 2 and 26 is field 3.
    /// WriteMessage emits the nested message's length and then its bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dropship1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Dropship1);
      }
      if (animateCommand1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(AnimateCommand1);
      }
      if (dropshipLandingSpot1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(DropshipLandingSpot1);
      }
    }

    /// <summary>
    /// Mirrors WriteTo. Each set field costs one tag byte, because every tag here is below 128 and
    /// fits in a single varint byte. It also costs ComputeMessageSize, which counts the length
    /// prefix and the body. A field added to WriteTo must be added here as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (dropship1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dropship1);
      }
      if (animateCommand1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AnimateCommand1);
      }
      if (dropshipLandingSpot1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DropshipLandingSpot1);
      }
      return size;
    }

    /// <summary>
    /// Merges rather than replaces: a set nested value in other is merged into this instance's
    /// value, and an empty target is created first when this field is null. A null other, or null
    /// fields in other, change nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AnimateDropshipResultDataContract other) {
      if (other == null) {
        return;
      }
      if (other.dropship1_ != null) {
        if (dropship1_ == null) {
          dropship1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Dropship1.MergeFrom(other.Dropship1);
      }
      if (other.animateCommand1_ != null) {
        if (animateCommand1_ == null) {
          animateCommand1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        AnimateCommand1.MergeFrom(other.AnimateCommand1);
      }
      if (other.dropshipLandingSpot1_ != null) {
        if (dropshipLandingSpot1_ == null) {
          dropshipLandingSpot1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DropshipLandingSpot1.MergeFrom(other.DropshipLandingSpot1);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Unknown tags are skipped, so input
    /// that carries extra fields still parses. A field that appears more than once is merged into
    /// the existing nested value instead of replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (dropship1_ == null) {
              dropship1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(dropship1_);
            break;
          }
          case 18: {
            if (animateCommand1_ == null) {
              animateCommand1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(animateCommand1_);
            break;
          }
          case 26: {
            if (dropshipLandingSpot1_ == null) {
              dropshipLandingSpot1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(dropshipLandingSpot1_);
            break;
          }
        }
      }
    }

  }

}
