/*
 * Defines four protobuf message classes that hold a few fields each and implement pb::IMessage for
 * binary serialization, parsing, cloning, merging and value equality. Every class follows one
 * pattern: WriteTo emits a one-byte tag and then the value for each field not at its default,
 * CalculateSize predicts that same byte count, and MergeFrom(CodedInputStream) reads tags back in
 * a loop until input ends. Nested fields hold NestedClass instances, which are created lazily when
 * merging or reading and deep-copied by Clone. Each static Descriptor property looks up the
 * class's reflection metadata by position in DataObjectsReflection.Descriptor, and ToString uses
 * that metadata to render JSON.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
namespace BattleTech.DataObjects {
  #region Messages

  /// <summary>
  /// Message with a single nested field; a null Animal1 means the field is absent, so it is neither
  /// written, sized nor hashed.
  /// </summary>
  public sealed class GenericAnimal2DataContract : pb::IMessage<GenericAnimal2DataContract> {
    /// <summary>
    /// Shared parser whose factory produces an empty instance, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GenericAnimal2DataContract> _parser = new pb::MessageParser<GenericAnimal2DataContract>(() => new GenericAnimal2DataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GenericAnimal2DataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GenericAnimal2DataContract(GenericAnimal2DataContract other) : this() {
      // Deep copy: the nested message is cloned, so later edits to the copy never reach the
      // source, and a null field stays null.
      Animal1 = other.animal1_ != null ? other.Animal1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GenericAnimal2DataContract> Parser { get { return _parser; } }
    /// <summary>Field number for the "Animal1" field.</summary>
    public const int Animal1FieldNumber = 1;
    private NestedClass animal1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Positional index into the file descriptor's message list; it must match this message's
      // place there, or reflection and JSON output describe the wrong type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[362]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GenericAnimal2DataContract Clone() {
      return new GenericAnimal2DataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Animal1 {
      get { return animal1_; }
      set {
        animal1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, so the typed overload returns false instead
      // of throwing.
      return Equals(other as GenericAnimal2DataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GenericAnimal2DataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls NestedClass.Equals, so nested
      // fields compare by value, not by reference.
      if (!object.Equals(Animal1, other.Animal1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash starts at 1 and XORs in each present field's hash; an absent field leaves it
      // unchanged, so instances that are Equal also hash equal.
      if (animal1_ != null) hash ^= Animal1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (animal1_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2, length-delimited; WriteMessage then writes the
        // nested size prefix followed by the body.
        output.WriteRawTag(10);
        output.WriteMessage(Animal1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (animal1_ != null) {
        // One byte for the tag plus the length prefix and body size the nested message reports;
        // this must agree with WriteTo, or a buffer sized from it will not fit the written bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Animal1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GenericAnimal2DataContract other) {
      if (other == null) {
        return;
      }
      // Nested merge is recursive: a missing local value is first created empty, then other's
      // fields are merged into it rather than replacing the whole object.
      if (other.animal1_ != null) {
        if (animal1_ == null) {
          animal1_ = new NestedClass();
        }
        Animal1.MergeFrom(other.Animal1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags, including a known field number arriving with a different wire
            // type, are skipped and not kept.
            input.SkipLastField();
            break;
          // If field 1 appears several times in the input, each later occurrence merges into the
          // same instance instead of replacing it.
          case 10: {
            if (animal1_ == null) {
              animal1_ = new NestedClass();
            }
            input.ReadMessage(animal1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with two scalar fields whose defaults, 0 and the empty string, count as unset and are
  /// never written.
  /// </summary>
  public sealed class DogDataContract : pb::IMessage<DogDataContract> {
    private static readonly pb::MessageParser<DogDataContract> _parser = new pb::MessageParser<DogDataContract>(() => new DogDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DogDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DogDataContract(DogDataContract other) : this() {
      bonesEaten1_ = other.bonesEaten1_;
      // Strings are immutable, so sharing the reference gives a full copy.
      name1_ = other.name1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DogDataContract> Parser { get { return _parser; } }
    /// <summary>Field number for the "BonesEaten1" field.</summary>
    public const int BonesEaten1FieldNumber = 1;
    private int bonesEaten1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[363]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DogDataContract Clone() {
      return new DogDataContract(this);
    }

    /// <summary>Field number for the "Name1" field.</summary>
    public const int Name1FieldNumber = 2;
    /// <summary>
    /// Starts as the empty string so Name1 is never null and the `.Length` checks in the other
    /// methods cannot throw.
    /// </summary>
    private string name1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BonesEaten1 {
      get { return bonesEaten1_; }
      set {
        bonesEaten1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name1 {
      get { return name1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the field's non-null
        // rule.
        name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DogDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DogDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BonesEaten1 != other.BonesEaten1) return false;
      if (Name1 != other.Name1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values skip the XOR, matching the rule WriteTo uses for what counts as present.
      if (BonesEaten1 != 0) hash ^= BonesEaten1.GetHashCode();
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero is not written, so a reader cannot tell 0 from absent; tag 8 is field 1 with wire
      // type 0, varint.
      if (BonesEaten1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BonesEaten1);
      }
      if (Name1.Length != 0) {
        // Tag 18 is field 2, length-delimited; WriteString writes the UTF-8 byte length and then
        // the bytes.
        output.WriteRawTag(18);
        output.WriteString(Name1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BonesEaten1 != 0) {
        // Example: BonesEaten1 = 5 costs 1 tag byte + 1 varint byte = 2; a negative value is
        // sign-extended to a 10-byte varint, so 11 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BonesEaten1);
      }
      if (Name1.Length != 0) {
        // Example: Name1 = "Rex" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DogDataContract other) {
      if (other == null) {
        return;
      }
      // Scalars from other overwrite only when non-default, so a merge can never reset a value to
      // 0 or to the empty string.
      if (other.BonesEaten1 != 0) {
        BonesEaten1 = other.BonesEaten1;
      }
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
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
          case 8: {
            // A scalar tag that occurs more than once simply overwrites, so the last value read
            // wins.
            BonesEaten1 = input.ReadInt32();
            break;
          }
          case 18: {
            // Goes through the setter, so the null check applies to parsed input too.
            Name1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with two independent nested fields, each handled the same way as the single field of
  /// GenericAnimal2DataContract.
  /// </summary>
  public sealed class TestContainerGenericsDataContract : pb::IMessage<TestContainerGenericsDataContract> {
    private static readonly pb::MessageParser<TestContainerGenericsDataContract> _parser = new pb::MessageParser<TestContainerGenericsDataContract>(() => new TestContainerGenericsDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestContainerGenericsDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestContainerGenericsDataContract(TestContainerGenericsDataContract other) : this() {
      GenericAnimalCat1 = other.genericAnimalCat1_ != null ? other.GenericAnimalCat1.Clone() : null;
      // Each field is cloned separately, so the copy shares no nested state with the source.
      GenericAnimalDog1 = other.genericAnimalDog1_ != null ? other.GenericAnimalDog1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TestContainerGenericsDataContract> Parser { get { return _parser; } }
    /// <summary>Field number for the "GenericAnimalCat1" field.</summary>
    public const int GenericAnimalCat1FieldNumber = 1;
    private NestedClass genericAnimalCat1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[364]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestContainerGenericsDataContract Clone() {
      return new TestContainerGenericsDataContract(this);
    }

    /// <summary>Field number for the "GenericAnimalDog1" field.</summary>
    public const int GenericAnimalDog1FieldNumber = 2;
    private NestedClass genericAnimalDog1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass GenericAnimalCat1 {
      get { return genericAnimalCat1_; }
      set {
        genericAnimalCat1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass GenericAnimalDog1 {
      get { return genericAnimalDog1_; }
      set {
        genericAnimalDog1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TestContainerGenericsDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TestContainerGenericsDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first mismatch returns false.
      if (!object.Equals(GenericAnimalCat1, other.GenericAnimalCat1)) return false;
      if (!object.Equals(GenericAnimalDog1, other.GenericAnimalDog1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (genericAnimalCat1_ != null) hash ^= GenericAnimalCat1.GetHashCode();
      if (genericAnimalDog1_ != null) hash ^= GenericAnimalDog1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order: tag 10 for field 1, then tag 18 for
      // field 2.
      if (genericAnimalCat1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(GenericAnimalCat1);
      }
      if (genericAnimalDog1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(GenericAnimalDog1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (genericAnimalCat1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GenericAnimalCat1);
      }
      if (genericAnimalDog1_ != null) {
        // Each present nested field adds its own tag byte, so two fields each holding a 3-byte
        // body add (1 + 1 + 3) * 2 = 10.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GenericAnimalDog1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TestContainerGenericsDataContract other) {
      if (other == null) {
        return;
      }
      if (other.genericAnimalCat1_ != null) {
        if (genericAnimalCat1_ == null) {
          genericAnimalCat1_ = new NestedClass();
        }
        GenericAnimalCat1.MergeFrom(other.GenericAnimalCat1);
      }
      // Merged independently of the first field: a null here on other leaves the local value
      // untouched even when it is set.
      if (other.genericAnimalDog1_ != null) {
        if (genericAnimalDog1_ == null) {
          genericAnimalDog1_ = new NestedClass();
        }
        GenericAnimalDog1.MergeFrom(other.GenericAnimalDog1);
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
            if (genericAnimalCat1_ == null) {
              genericAnimalCat1_ = new NestedClass();
            }
            input.ReadMessage(genericAnimalCat1_);
            break;
          }
          case 18: {
            // Lazily created, so a message seen only in the input gets an instance, while one
            // already present accumulates merged fields.
            if (genericAnimalDog1_ == null) {
              genericAnimalDog1_ = new NestedClass();
            }
            input.ReadMessage(genericAnimalDog1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message mixing an int field 1, a nested message field 2 and a string field 3, each following
  /// the same default-means-absent rule.
  /// </summary>
  public sealed class ActorDefDataContract : pb::IMessage<ActorDefDataContract> {
    private static readonly pb::MessageParser<ActorDefDataContract> _parser = new pb::MessageParser<ActorDefDataContract>(() => new ActorDefDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorDefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorDefDataContract(ActorDefDataContract other) : this() {
      version1_ = other.version1_;
      // Only the nested field needs Clone; the int is copied by value and the immutable string by
      // reference.
      Description1 = other.description1_ != null ? other.Description1.Clone() : null;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActorDefDataContract> Parser { get { return _parser; } }
    /// <summary>Field number for the "Version1" field.</summary>
    public const int Version1FieldNumber = 1;
    private int version1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[365]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorDefDataContract Clone() {
      return new ActorDefDataContract(this);
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 2;
    private NestedClass description1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version1 {
      get { return version1_; }
      set {
        version1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 3;
    /// <summary>
    /// Empty default so GUID1 is never null and its `.Length` checks cannot throw.
    /// </summary>
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Description1 {
      get { return description1_; }
      set {
        description1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // Rejects null with ArgumentNullException, keeping the empty-string default as the only
        // unset form.
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActorDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActorDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Version1 != other.Version1) return false;
      if (!object.Equals(Description1, other.Description1)) return false;
      // String comparison here is by value, ordinal and case-sensitive.
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Version1 != 0) hash ^= Version1.GetHashCode();
      // An absent description leaves the hash unchanged, while a present but empty one still
      // contributes its own hash.
      if (description1_ != null) hash ^= Description1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Version1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Version1);
      }
      if (description1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Description1);
      }
      if (GUID1.Length != 0) {
        // Tag 26 is (field 3 << 3) | wire type 2, length-delimited.
        output.WriteRawTag(26);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Version1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
      }
      if (description1_ != null) {
        // A present but empty nested message still costs 2 bytes here: 1 tag byte and a 1-byte
        // length prefix of zero.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActorDefDataContract other) {
      if (other == null) {
        return;
      }
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.description1_ != null) {
        if (description1_ == null) {
          description1_ = new NestedClass();
        }
        // Merges into the local description rather than replacing it, so fields set only locally
        // survive.
        Description1.MergeFrom(other.Description1);
      }
      // An empty GUID1 on other is treated as unset and does not clear the local value.
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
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
          case 8: {
            Version1 = input.ReadInt32();
            break;
          }
          case 18: {
            if (description1_ == null) {
              description1_ = new NestedClass();
            }
            // Reads the length prefix and then merges exactly that many bytes into the nested
            // instance.
            input.ReadMessage(description1_);
            break;
          }
          case 26: {
            // Passed through the GUID1 setter, so the null check also covers parsed data.
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
