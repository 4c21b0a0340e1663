/*
 * Holds a heraldry record of four string fields (a texture logo ID and three mech colour IDs) plus
 * one optional nested NestedClass message, and converts it to and from the protobuf binary format.
 * WriteTo and CalculateSize must agree on which fields are present, since the size reported for a
 * message has to match the bytes written for it. MergeFrom(CodedInputStream) is the reverse path
 * and fills the same private fields through the property setters, while MergeFrom(other) and the
 * copy constructor combine or duplicate instances in memory. A string equal to "" and a null
 * nested message both count as absent: they are skipped when written, sized, hashed and merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class HeraldryDefDataContract : pb::IMessage<HeraldryDefDataContract> {
    /// <summary>
    /// Shared parser; its factory hands it a fresh empty instance for every message it parses, so
    /// parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<HeraldryDefDataContract> _parser = new pb::MessageParser<HeraldryDefDataContract>(() => new HeraldryDefDataContract());
    public static pb::MessageParser<HeraldryDefDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the reflection descriptor's message
      // list, so it depends on that list's ordering.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[474]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeraldryDefDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeraldryDefDataContract(HeraldryDefDataContract other) : this() {
      // Strings are immutable, so sharing the references is enough; the nested message below is
      // cloned instead, so editing the copy's Description1 cannot change the original.
      textureLogoID1_ = other.textureLogoID1_;
      primaryMechColorID1_ = other.primaryMechColorID1_;
      secondaryMechColorID1_ = other.secondaryMechColorID1_;
      tertiaryMechColorID1_ = other.tertiaryMechColorID1_;
      Description1 = other.description1_ != null ? other.Description1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeraldryDefDataContract Clone() {
      return new HeraldryDefDataContract(this);
    }

    /// <summary>Field number for the "textureLogoID1" field.</summary>
    public const int TextureLogoID1FieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null, which lets every Length check below run without a null test.
    /// </summary>
    private string textureLogoID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TextureLogoID1 {
      get { return textureLogoID1_; }
      set {
        // Null is rejected with an exception; assign "" to clear the field, which then is omitted
        // when written.
        textureLogoID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "primaryMechColorID1" field.</summary>
    public const int PrimaryMechColorID1FieldNumber = 2;
    private string primaryMechColorID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PrimaryMechColorID1 {
      get { return primaryMechColorID1_; }
      set {
        primaryMechColorID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "secondaryMechColorID1" field.</summary>
    public const int SecondaryMechColorID1FieldNumber = 3;
    private string secondaryMechColorID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SecondaryMechColorID1 {
      get { return secondaryMechColorID1_; }
      set {
        secondaryMechColorID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tertiaryMechColorID1" field.</summary>
    public const int TertiaryMechColorID1FieldNumber = 4;
    private string tertiaryMechColorID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TertiaryMechColorID1 {
      get { return tertiaryMechColorID1_; }
      set {
        tertiaryMechColorID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "description1" field.</summary>
    public const int Description1FieldNumber = 5;
    /// <summary>
    /// Null here means the nested message is absent; unlike the string fields it may be set back to
    /// null through the setter.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass description1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Description1 {
      get { return description1_; }
      set {
        description1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HeraldryDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HeraldryDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares ordinally by value, so two instances built separately with the same
      // text are equal.
      if (TextureLogoID1 != other.TextureLogoID1) return false;
      if (PrimaryMechColorID1 != other.PrimaryMechColorID1) return false;
      if (SecondaryMechColorID1 != other.SecondaryMechColorID1) return false;
      if (TertiaryMechColorID1 != other.TertiaryMechColorID1) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal before
      // calling the nested message's own Equals.
      if (!object.Equals(Description1, other.Description1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only fields that differ from their default are XORed in, so an empty instance hashes to 1;
      // equal instances hold the same non-default fields and therefore get the same hash.
      int hash = 1;
      if (TextureLogoID1.Length != 0) hash ^= TextureLogoID1.GetHashCode();
      if (PrimaryMechColorID1.Length != 0) hash ^= PrimaryMechColorID1.GetHashCode();
      if (SecondaryMechColorID1.Length != 0) hash ^= SecondaryMechColorID1.GetHashCode();
      if (TertiaryMechColorID1.Length != 0) hash ^= TertiaryMechColorID1.GetHashCode();
      if (description1_ != null) hash ^= Description1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TextureLogoID1.Length != 0) {
        // Each tag is the field number shifted left three bits ORed with wire type 2
        // (length-delimited): field 1 gives 1<<3|2 = 10, and field 5 below gives 42.
        output.WriteRawTag(10);
        output.WriteString(TextureLogoID1);
      }
      if (PrimaryMechColorID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PrimaryMechColorID1);
      }
      if (SecondaryMechColorID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SecondaryMechColorID1);
      }
      if (TertiaryMechColorID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(TertiaryMechColorID1);
      }
      // The nested message is written whenever it is non-null, even if all of its own fields are
      // empty, so an empty Description1 still costs its tag and a zero length byte.
      if (description1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Description1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TextureLogoID1.Length != 0) {
        // The leading 1 is the tag byte, which fits in one byte for field numbers up to 15;
        // ComputeStringSize adds the UTF-8 length and its varint length prefix, so "abc" gives 1 +
        // 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TextureLogoID1);
      }
      if (PrimaryMechColorID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PrimaryMechColorID1);
      }
      if (SecondaryMechColorID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SecondaryMechColorID1);
      }
      if (TertiaryMechColorID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TertiaryMechColorID1);
      }
      if (description1_ != null) {
        // ComputeMessageSize likewise counts the nested message's own size plus the varint prefix
        // holding that size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HeraldryDefDataContract other) {
      // A null source is ignored rather than thrown on.
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so a merge can set a field but never clear one back to
      // "".
      if (other.TextureLogoID1.Length != 0) {
        TextureLogoID1 = other.TextureLogoID1;
      }
      if (other.PrimaryMechColorID1.Length != 0) {
        PrimaryMechColorID1 = other.PrimaryMechColorID1;
      }
      if (other.SecondaryMechColorID1.Length != 0) {
        SecondaryMechColorID1 = other.SecondaryMechColorID1;
      }
      if (other.TertiaryMechColorID1.Length != 0) {
        TertiaryMechColorID1 = other.TertiaryMechColorID1;
      }
      // A present nested message is merged field by field into the existing one, creating an empty
      // instance first if this side had none, rather than replacing it outright.
      if (other.description1_ != null) {
        if (description1_ == null) {
          description1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Description1.MergeFrom(other.Description1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number arriving with another wire type,
            // are skipped and their data is dropped, so it is not kept for a later WriteTo.
            input.SkipLastField();
            break;
          // If a string field appears more than once in the input, the last value read wins.
          case 10: {
            TextureLogoID1 = input.ReadString();
            break;
          }
          case 18: {
            PrimaryMechColorID1 = input.ReadString();
            break;
          }
          case 26: {
            SecondaryMechColorID1 = input.ReadString();
            break;
          }
          case 34: {
            TertiaryMechColorID1 = input.ReadString();
            break;
          }
          case 42: {
            // Repeated occurrences of field 5 merge into one nested instance instead of replacing
            // it.
            if (description1_ == null) {
              description1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(description1_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
