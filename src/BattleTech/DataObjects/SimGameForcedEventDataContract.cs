#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed class SimGameForcedEventDataContract : pb::IMessage<SimGameForcedEventDataContract> {
    /// <summary>
    /// Parser builds each message by creating an empty instance with this factory and then filling
    /// it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SimGameForcedEventDataContract> _parser = new pb::MessageParser<SimGameForcedEventDataContract>(() => new SimGameForcedEventDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameForcedEventDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameForcedEventDataContract(SimGameForcedEventDataContract other) : this() {
      // The nested message is copied with Clone rather than by sharing the reference, and null
      // stays null. The other fields are strings or value types, so plain assignment gives an
      // independent copy.
      Scope1 = other.scope1_ != null ? other.Scope1.Clone() : null;
      eventID1_ = other.eventID1_;
      minDaysWait1_ = other.minDaysWait1_;
      maxDaysWait1_ = other.maxDaysWait1_;
      probability1_ = other.probability1_;
      retainPilot1_ = other.retainPilot1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SimGameForcedEventDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Found by position 403 in DataObjectsReflection's message list, so it depends on that list
      // keeping its order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[403]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameForcedEventDataContract Clone() {
      return new SimGameForcedEventDataContract(this);
    }

    /// <summary>Field number for the "Scope1" field.</summary>
    public const int Scope1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. Unlike the string setters, this setter accepts null, which
    /// clears the field.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember scope1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Scope1 {
      get { return scope1_; }
      set {
        scope1_ = value;
      }
    }

    /// <summary>Field number for the "EventID1" field.</summary>
    public const int EventID1FieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, and the setter throws through CheckNotNull on null. Because
    /// of this, the .Length checks below never meet a null.
    /// </summary>
    private string eventID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EventID1 {
      get { return eventID1_; }
      set {
        eventID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MinDaysWait1" field.</summary>
    public const int MinDaysWait1FieldNumber = 3;
    private int minDaysWait1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinDaysWait1 {
      get { return minDaysWait1_; }
      set {
        minDaysWait1_ = value;
      }
    }

    /// <summary>Field number for the "MaxDaysWait1" field.</summary>
    public const int MaxDaysWait1FieldNumber = 4;
    private int maxDaysWait1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxDaysWait1 {
      get { return maxDaysWait1_; }
      set {
        maxDaysWait1_ = value;
      }
    }

    /// <summary>Field number for the "Probability1" field.</summary>
    public const int Probability1FieldNumber = 5;
    /// <summary>
    /// Any int is stored as given. Nothing here keeps Probability1 in a range or keeps MinDaysWait1
    /// at or below MaxDaysWait1.
    /// </summary>
    private int probability1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Probability1 {
      get { return probability1_; }
      set {
        probability1_ = value;
      }
    }

    /// <summary>Field number for the "RetainPilot1" field.</summary>
    public const int RetainPilot1FieldNumber = 6;
    private bool retainPilot1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RetainPilot1 {
      get { return retainPilot1_; }
      set {
        retainPilot1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SimGameForcedEventDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SimGameForcedEventDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // EnumMember.Equals.
      if (!object.Equals(Scope1, other.Scope1)) return false;
      if (EventID1 != other.EventID1) return false;
      if (MinDaysWait1 != other.MinDaysWait1) return false;
      if (MaxDaysWait1 != other.MaxDaysWait1) return false;
      if (Probability1 != other.Probability1) return false;
      if (RetainPilot1 != other.RetainPilot1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their default, so default fields add
      // nothing. Equal messages always produce the same hash.
      int hash = 1;
      if (scope1_ != null) hash ^= Scope1.GetHashCode();
      if (EventID1.Length != 0) hash ^= EventID1.GetHashCode();
      if (MinDaysWait1 != 0) hash ^= MinDaysWait1.GetHashCode();
      if (MaxDaysWait1 != 0) hash ^= MaxDaysWait1.GetHashCode();
      if (Probability1 != 0) hash ^= Probability1.GetHashCode();
      if (RetainPilot1 != false) hash ^= RetainPilot1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (scope1_ != null) {
        // Tag 10 is (field 1 << 3) | 2, the length-delimited wire type. Fields are written in
        // field-number order, and an all-default message writes no bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Scope1);
      }
      if (EventID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(EventID1);
      }
      if (MinDaysWait1 != 0) {
        // Tag 24 is (field 3 << 3) | 0, the varint wire type. The fields that follow use 32, 40
        // and 48 for fields 4, 5 and 6 in the same way.
        output.WriteRawTag(24);
        output.WriteInt32(MinDaysWait1);
      }
      if (MaxDaysWait1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MaxDaysWait1);
      }
      if (Probability1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Probability1);
      }
      if (RetainPilot1 != false) {
        output.WriteRawTag(48);
        output.WriteBool(RetainPilot1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (scope1_ != null) {
        // The leading 1 is the tag byte, since every tag here is below 128. ComputeMessageSize
        // includes the nested message's length prefix. Each branch must match its counterpart in
        // WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scope1);
      }
      if (EventID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventID1);
      }
      if (MinDaysWait1 != 0) {
        // A varint int takes 1 to 5 bytes for non-negative values and 10 bytes for negative ones.
        // For example, MinDaysWait1 = 5 adds 1 + 1 = 2, while -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinDaysWait1);
      }
      if (MaxDaysWait1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxDaysWait1);
      }
      if (Probability1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Probability1);
      }
      if (RetainPilot1 != false) {
        // One tag byte plus one byte for the bool, which is only counted when it is true.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SimGameForcedEventDataContract other) {
      // A null argument leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Merges the nested message field by field into the existing EnumMember, or into a new empty
      // one, instead of replacing it.
      if (other.scope1_ != null) {
        if (scope1_ == null) {
          scope1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Scope1.MergeFrom(other.Scope1);
      }
      // Only non-default values are copied, so a merge can never reset a field back to "", 0 or
      // false.
      if (other.EventID1.Length != 0) {
        EventID1 = other.EventID1;
      }
      if (other.MinDaysWait1 != 0) {
        MinDaysWait1 = other.MinDaysWait1;
      }
      if (other.MaxDaysWait1 != 0) {
        MaxDaysWait1 = other.MaxDaysWait1;
      }
      if (other.Probability1 != 0) {
        Probability1 = other.Probability1;
      }
      if (other.RetainPilot1 != false) {
        RetainPilot1 = other.RetainPilot1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded, including a known field number arriving with
            // an unexpected wire type (for example tag 26 for field 3). Their data is not kept for
            // a later WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            // Reusing the existing instance means that a field 1 appearing more than once in the
            // input is merged, not overwritten.
            if (scope1_ == null) {
              scope1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(scope1_);
            break;
          }
          case 18: {
            // When a scalar field appears more than once, the last value read wins.
            EventID1 = input.ReadString();
            break;
          }
          case 24: {
            MinDaysWait1 = input.ReadInt32();
            break;
          }
          case 32: {
            MaxDaysWait1 = input.ReadInt32();
            break;
          }
          case 40: {
            Probability1 = input.ReadInt32();
            break;
          }
          case 48: {
            RetainPilot1 = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds one stat as a name, a type string and both an int and a float value. Every property is
  /// marked Obsolete, but this class's own methods still read and write them.
  /// </summary>
  public sealed class SerializableSimGameStatDataContract : pb::IMessage<SerializableSimGameStatDataContract> {
    private static readonly pb::MessageParser<SerializableSimGameStatDataContract> _parser = new pb::MessageParser<SerializableSimGameStatDataContract>(() => new SerializableSimGameStatDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SerializableSimGameStatDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SerializableSimGameStatDataContract(SerializableSimGameStatDataContract other) : this() {
      // Every field is a string or a value type, so plain assignment gives an independent copy.
      name1_ = other.name1_;
      typeString1_ = other.typeString1_;
      intValue1_ = other.intValue1_;
      floatValue1_ = other.floatValue1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SerializableSimGameStatDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[404]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SerializableSimGameStatDataContract Clone() {
      return new SerializableSimGameStatDataContract(this);
    }

    /// <summary>Field number for the "Name1" field.</summary>
    public const int Name1FieldNumber = 1;
    private string name1_ = "";
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name1 {
      get { return name1_; }
      set {
        // ReadString in MergeFrom never returns null, so this check only rejects nulls set from
        // outside.
        name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TypeString1" field.</summary>
    public const int TypeString1FieldNumber = 2;
    private string typeString1_ = "";
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TypeString1 {
      get { return typeString1_; }
      set {
        typeString1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IntValue1" field.</summary>
    public const int IntValue1FieldNumber = 3;
    private int intValue1_;
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IntValue1 {
      get { return intValue1_; }
      set {
        intValue1_ = value;
      }
    }

    /// <summary>Field number for the "FloatValue1" field.</summary>
    public const int FloatValue1FieldNumber = 4;
    private float floatValue1_;
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FloatValue1 {
      get { return floatValue1_; }
      set {
        floatValue1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SerializableSimGameStatDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SerializableSimGameStatDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name1 != other.Name1) return false;
      if (TypeString1 != other.TypeString1) return false;
      if (IntValue1 != other.IntValue1) return false;
      // Compared with !=, so 0.0 and -0.0 count as equal, while a NaN never equals another
      // instance's NaN.
      if (FloatValue1 != other.FloatValue1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      if (TypeString1.Length != 0) hash ^= TypeString1.GetHashCode();
      if (IntValue1 != 0) hash ^= IntValue1.GetHashCode();
      // -0.0 passes this check as zero, so it leaves the hash unchanged, which keeps the hash
      // consistent with Equals.
      if (FloatValue1 != 0F) hash ^= FloatValue1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name1);
      }
      if (TypeString1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(TypeString1);
      }
      if (IntValue1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IntValue1);
      }
      if (FloatValue1 != 0F) {
        // Tag 37 is (field 4 << 3) | 5, the fixed 32-bit wire type. A -0.0 value is not written,
        // so it reads back as 0.
        output.WriteRawTag(37);
        output.WriteFloat(FloatValue1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name1);
      }
      if (TypeString1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TypeString1);
      }
      if (IntValue1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntValue1);
      }
      if (FloatValue1 != 0F) {
        // Always 1 tag byte plus 4 value bytes, whatever the float's value.
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SerializableSimGameStatDataContract other) {
      if (other == null) {
        return;
      }
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
      }
      if (other.TypeString1.Length != 0) {
        TypeString1 = other.TypeString1;
      }
      if (other.IntValue1 != 0) {
        IntValue1 = other.IntValue1;
      }
      // A merge cannot set FloatValue1 to zero, and a -0.0 in other is ignored.
      if (other.FloatValue1 != 0F) {
        FloatValue1 = other.FloatValue1;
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
            Name1 = input.ReadString();
            break;
          }
          case 18: {
            TypeString1 = input.ReadString();
            break;
          }
          case 24: {
            IntValue1 = input.ReadInt32();
            break;
          }
          // Reads four fixed bytes as the float. A field 4 sent with any other wire type goes to
          // the default branch instead.
          case 37: {
            FloatValue1 = input.ReadFloat();
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
