/*
 * Holds a person's description record as a Google.Protobuf message: id, name parts, callsign,
 * gender and faction as EnumMember submessages, age, details and icon. Values come in through the
 * property setters, the copy constructor, MergeFrom from another instance, or MergeFrom from a
 * CodedInputStream. They go out through WriteTo, and CalculateSize reports how many bytes WriteTo
 * will produce. Every path follows proto3 rules: an empty string, an age of zero or a null
 * submessage counts as unset. An unset field is not written, and a merge does not let it overwrite
 * a value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class HumanDescriptionDefDataContract : pb::IMessage<HumanDescriptionDefDataContract> {
    /// <summary>
    /// Shared parser whose factory creates a blank instance for MergeFrom(CodedInputStream) to
    /// fill, so parsing always starts from the default values.
    /// </summary>
    private static readonly pb::MessageParser<HumanDescriptionDefDataContract> _parser = new pb::MessageParser<HumanDescriptionDefDataContract>(() => new HumanDescriptionDefDataContract());
    public static pb::MessageParser<HumanDescriptionDefDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Finds the schema by position in the DataObjectsReflection descriptor's message list, so
      // the index must match where this message sits in that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[387]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public HumanDescriptionDefDataContract() {
    }

    /// <summary>
    /// Strings are immutable and are assigned directly. The two EnumMember submessages are copied
    /// through their Clone methods rather than shared by reference, and a null submessage stays
    /// null.
    /// </summary>
    public HumanDescriptionDefDataContract(HumanDescriptionDefDataContract other) : this() {
      id1_ = other.id1_;
      name1_ = other.name1_;
      firstName1_ = other.firstName1_;
      lastName1_ = other.lastName1_;
      callsign1_ = other.callsign1_;
      Gender1 = other.gender1_ != null ? other.Gender1.Clone() : null;
      Faction1 = other.faction1_ != null ? other.Faction1.Clone() : null;
      age1_ = other.age1_;
      details1_ = other.details1_;
      icon1_ = other.icon1_;
    }

    public HumanDescriptionDefDataContract Clone() {
      return new HumanDescriptionDefDataContract(this);
    }

    /// <summary>Field number for the "Id1" field.</summary>
    public const int Id1FieldNumber = 1;
    /// <summary>
    /// String fields start empty rather than null, and every setter rejects null through
    /// CheckNotNull with an ArgumentNullException. That keeps the Length tests below free of null
    /// checks.
    /// </summary>
    private string id1_ = "";
    public string Id1 {
      get { return id1_; }
      set {
        id1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name1" field.</summary>
    public const int Name1FieldNumber = 2;
    private string name1_ = "";
    public string Name1 {
      get { return name1_; }
      set {
        name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FirstName1" field.</summary>
    public const int FirstName1FieldNumber = 3;
    private string firstName1_ = "";
    public string FirstName1 {
      get { return firstName1_; }
      set {
        firstName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LastName1" field.</summary>
    public const int LastName1FieldNumber = 4;
    private string lastName1_ = "";
    public string LastName1 {
      get { return lastName1_; }
      set {
        lastName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Callsign1" field.</summary>
    public const int Callsign1FieldNumber = 5;
    private string callsign1_ = "";
    public string Callsign1 {
      get { return callsign1_; }
      set {
        callsign1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Gender1" field.</summary>
    public const int Gender1FieldNumber = 6;
    /// <summary>
    /// Unlike the strings, a submessage may be null, meaning unset. The setter accepts null, and
    /// WriteTo, CalculateSize and GetHashCode then skip the field.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember gender1_;
    public global::BattleTech.DataObjects.EnumMember Gender1 {
      get { return gender1_; }
      set {
        gender1_ = value;
      }
    }

    /// <summary>Field number for the "Faction1" field.</summary>
    public const int Faction1FieldNumber = 7;
    private global::BattleTech.DataObjects.EnumMember faction1_;
    public global::BattleTech.DataObjects.EnumMember Faction1 {
      get { return faction1_; }
      set {
        faction1_ = value;
      }
    }

    /// <summary>Field number for the "Age1" field.</summary>
    public const int Age1FieldNumber = 8;
    private int age1_;
    public int Age1 {
      get { return age1_; }
      set {
        age1_ = value;
      }
    }

    /// <summary>Field number for the "Details1" field.</summary>
    public const int Details1FieldNumber = 9;
    private string details1_ = "";
    public string Details1 {
      get { return details1_; }
      set {
        details1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Icon1" field.</summary>
    public const int Icon1FieldNumber = 10;
    private string icon1_ = "";
    public string Icon1 {
      get { return icon1_; }
      set {
        icon1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as HumanDescriptionDefDataContract);
    }

    /// <summary>
    /// Compares field by field. Strings compare by value and submessages through object.Equals, so
    /// two nulls are equal but null against a set value is not.
    /// </summary>
    public bool Equals(HumanDescriptionDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id1 != other.Id1) return false;
      if (Name1 != other.Name1) return false;
      if (FirstName1 != other.FirstName1) return false;
      if (LastName1 != other.LastName1) return false;
      if (Callsign1 != other.Callsign1) return false;
      if (!object.Equals(Gender1, other.Gender1)) return false;
      if (!object.Equals(Faction1, other.Faction1)) return false;
      if (Age1 != other.Age1) return false;
      if (Details1 != other.Details1) return false;
      if (Icon1 != other.Icon1) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that is not at its default. Unset fields
    /// leave the hash unchanged, so instances that are Equal hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id1.Length != 0) hash ^= Id1.GetHashCode();
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      if (FirstName1.Length != 0) hash ^= FirstName1.GetHashCode();
      if (LastName1.Length != 0) hash ^= LastName1.GetHashCode();
      if (Callsign1.Length != 0) hash ^= Callsign1.GetHashCode();
      if (gender1_ != null) hash ^= Gender1.GetHashCode();
      if (faction1_ != null) hash ^= Faction1.GetHashCode();
      if (Age1 != 0) hash ^= Age1.GetHashCode();
      if (Details1.Length != 0) hash ^= Details1.GetHashCode();
      if (Icon1.Length != 0) hash ^= Icon1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only non-default fields, in field-number order. Each raw tag is the field number
    /// shifted left three bits plus the wire type: Id1 is (1 &lt;&lt; 3) | 2 = 10 for a
    /// length-delimited string, and Gender1 is (6 &lt;&lt; 3) | 2 = 50.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id1);
      }
      if (Name1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name1);
      }
      if (FirstName1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(FirstName1);
      }
      if (LastName1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(LastName1);
      }
      if (Callsign1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Callsign1);
      }
      if (gender1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Gender1);
      }
      if (faction1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Faction1);
      }
      // An age of 0 cannot be told apart from unset and is not written. Age1 uses wire type 0, a
      // varint, giving tag (8 << 3) | 0 = 64.
      if (Age1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Age1);
      }
      if (Details1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Details1);
      }
      if (Icon1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Icon1);
      }
    }

    /// <summary>
    /// Must mirror WriteTo field by field, or the byte count will disagree with what is written.
    /// Each tag costs one byte because every field number here is 15 or below. ComputeStringSize
    /// adds the length prefix to the UTF-8 byte count, so an Id1 of "abc" adds 1 + 1 + 3 = 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id1);
      }
      if (Name1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name1);
      }
      if (FirstName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FirstName1);
      }
      if (LastName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LastName1);
      }
      if (Callsign1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Callsign1);
      }
      if (gender1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gender1);
      }
      if (faction1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Faction1);
      }
      if (Age1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Age1);
      }
      if (Details1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Details1);
      }
      if (Icon1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon1);
      }
      return size;
    }

    /// <summary>
    /// Overlays the non-default values of other onto this instance. Strings and the age replace
    /// ours, while a set submessage is merged into ours, after an empty EnumMember is created if
    /// ours is null. A null other does nothing, and empty or zero fields in other never clear
    /// values here.
    /// </summary>
    public void MergeFrom(HumanDescriptionDefDataContract other) {
      if (other == null) {
        return;
      }
      if (other.Id1.Length != 0) {
        Id1 = other.Id1;
      }
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
      }
      if (other.FirstName1.Length != 0) {
        FirstName1 = other.FirstName1;
      }
      if (other.LastName1.Length != 0) {
        LastName1 = other.LastName1;
      }
      if (other.Callsign1.Length != 0) {
        Callsign1 = other.Callsign1;
      }
      if (other.gender1_ != null) {
        if (gender1_ == null) {
          gender1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Gender1.MergeFrom(other.Gender1);
      }
      if (other.faction1_ != null) {
        if (faction1_ == null) {
          faction1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Faction1.MergeFrom(other.Faction1);
      }
      if (other.Age1 != 0) {
        Age1 = other.Age1;
      }
      if (other.Details1.Length != 0) {
        Details1 = other.Details1;
      }
      if (other.Icon1.Length != 0) {
        Icon1 = other.Icon1;
      }
    }

    /// <summary>
    /// Reads tag and value pairs until ReadTag returns 0 at the end of the input. A scalar field
    /// seen twice keeps the last value, while a repeated submessage merges into the instance
    /// already held.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not matched below are skipped and their data dropped. This includes a known
            // field number that arrives with an unexpected wire type, since that produces a
            // different tag value.
            input.SkipLastField();
            break;
          case 10: {
            Id1 = input.ReadString();
            break;
          }
          case 18: {
            Name1 = input.ReadString();
            break;
          }
          case 26: {
            FirstName1 = input.ReadString();
            break;
          }
          case 34: {
            LastName1 = input.ReadString();
            break;
          }
          case 42: {
            Callsign1 = input.ReadString();
            break;
          }
          // The submessage is created the first time its tag appears and then filled in place by
          // ReadMessage, so a later tag 50 merges into it instead of replacing it.
          case 50: {
            if (gender1_ == null) {
              gender1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(gender1_);
            break;
          }
          case 58: {
            if (faction1_ == null) {
              faction1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(faction1_);
            break;
          }
          case 64: {
            Age1 = input.ReadInt32();
            break;
          }
          case 74: {
            Details1 = input.ReadString();
            break;
          }
          case 82: {
            Icon1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
