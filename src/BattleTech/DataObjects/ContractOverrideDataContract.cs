/*
 * Three protobuf message classes, each storing its fields in private backing fields behind public
 * properties and implementing the Google.Protobuf message operations by hand. WriteTo emits fields
 * in field-number order, and CalculateSize measures the same bytes. Both skip any field left at
 * its default (empty string, zero, false or null). MergeFrom(CodedInputStream) reads that form
 * back by matching the same tag bytes, and the static Parser builds an empty instance for the
 * library to fill through it. ContractOverrideDataContract nests FlattenedArray and EnumMember
 * messages, IGuidDataContract carries no fields, and MissionRetreatMessageDataContract holds an
 * int and a bool.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

/// <summary>
/// Message with thirteen fields: four strings, three nested messages, four bools and three ints not
/// counting the strings. Field numbers run 1 to 13 in declaration order.
/// </summary>
public sealed class ContractOverrideDataContract : pb::IMessage<ContractOverrideDataContract> {
/// <summary>
/// Shared parser whose factory returns a fresh empty instance, so each parse starts from default
/// values and fills them through MergeFrom(CodedInputStream).
/// </summary>
private static readonly pb::MessageParser<ContractOverrideDataContract> _parser = new pb::MessageParser<ContractOverrideDataContract>(() => new ContractOverrideDataContract());
/// <summary>
/// Field numbers are part of the wire format: each tag byte below is this number shifted left three
/// bits, plus the wire type, so changing one breaks reading of previously written data.
/// </summary>
public const int ContractName1FieldNumber = 1;
  /// <summary>
  /// Starts as the empty string rather than null, so code reading Length on this field never sees
  /// null, and an empty value counts as unset.
  /// </summary>
  private string contractName1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ContractName1 {
    get { return contractName1_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, which keeps the never-null rule that
      // WriteTo, CalculateSize and GetHashCode rely on when they read Length.
      contractName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int Difficulty1FieldNumber = 2;
  private int difficulty1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Difficulty1 {
    get { return difficulty1_; }
    set {
      difficulty1_ = value;
    }
  }

  public const int ShortDescription1FieldNumber = 3;
  private string shortDescription1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ShortDescription1 {
    get { return shortDescription1_; }
    set {
      shortDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int LongDescription1FieldNumber = 4;
  private string longDescription1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string LongDescription1 {
    get { return longDescription1_; }
    set {
      longDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int OnContractSuccessResults1FieldNumber = 5;
  /// <summary>
  /// Stays null until assigned or read from input; null means absent, and WriteTo, CalculateSize
  /// and GetHashCode skip it.
  /// </summary>
  private global::BattleTech.DataObjects.FlattenedArray onContractSuccessResults1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.FlattenedArray OnContractSuccessResults1 {
    get { return onContractSuccessResults1_; }
    set {
      // Unlike the string setters, null is accepted here and clears the nested message.
      onContractSuccessResults1_ = value;
    }
  }

  public const int OnContractFailureResults1FieldNumber = 6;
  private global::BattleTech.DataObjects.FlattenedArray onContractFailureResults1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.FlattenedArray OnContractFailureResults1 {
    get { return onContractFailureResults1_; }
    set {
      onContractFailureResults1_ = value;
    }
  }

  public const int ContractType1FieldNumber = 7;
  /// <summary>
  /// Nested message, null when absent; it is handled exactly like the two FlattenedArray fields in
  /// every method below.
  /// </summary>
  private global::BattleTech.DataObjects.EnumMember contractType1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.EnumMember ContractType1 {
    get { return contractType1_; }
    set {
      contractType1_ = value;
    }
  }

  public const int DisableNegotations1FieldNumber = 8;
  /// <summary>
  /// A bool field is treated as set only when true, so false is never written and cannot be told
  /// apart from absent.
  /// </summary>
  private bool disableNegotations1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool DisableNegotations1 {
    get { return disableNegotations1_; }
    set {
      disableNegotations1_ = value;
    }
  }

  public const int DisableAfterAction1FieldNumber = 9;
  private bool disableAfterAction1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool DisableAfterAction1 {
    get { return disableAfterAction1_; }
    set {
      disableAfterAction1_ = value;
    }
  }
  
  public const int TravelOnly1FieldNumber = 10;
  private bool travelOnly1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool TravelOnly1
  {
      get { return travelOnly1_; }
      set
      {
          travelOnly1_ = value;
      }
  }

  public const int UseTravelCostPenalty1FieldNumber = 11;
  private bool useTravelCostPenalty1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool UseTravelCostPenalty1
  {
      get { return useTravelCostPenalty1_; }
      set
      {
          useTravelCostPenalty1_ = value;
      }
  }

  public const int TravelSeed1FieldNumber = 12;
  private int travelSeed1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TravelSeed1
  {
      get { return travelSeed1_; }
      set
      {
          travelSeed1_ = value;
      }
  }

  public const int DifficultyUIModifier1FieldNumber = 13;
  private int difficultyUIModifier1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DifficultyUIModifier1
  {
      get { return difficultyUIModifier1_; }
      set
      {
          difficultyUIModifier1_ = value;
      }
  }


  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ContractOverrideDataContract() {
    }



  /// <summary>
  /// Copy constructor behind Clone: value fields and immutable strings are copied directly, while
  /// the nested messages are cloned so the copy shares no mutable state with the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ContractOverrideDataContract(ContractOverrideDataContract other) : this() {
      contractName1_ = other.contractName1_;
      difficulty1_ = other.difficulty1_;
      shortDescription1_ = other.shortDescription1_;
      longDescription1_ = other.longDescription1_;
      // The null check matters because calling Clone on a missing nested message would throw; an
      // absent field stays absent in the copy.
      OnContractSuccessResults1 = other.onContractSuccessResults1_ != null ? other.OnContractSuccessResults1.Clone() : null;
      OnContractFailureResults1 = other.onContractFailureResults1_ != null ? other.OnContractFailureResults1.Clone() : null;
      ContractType1 = other.contractType1_ != null ? other.ContractType1.Clone() : null;
      disableNegotations1_ = other.disableNegotations1_;
      disableAfterAction1_ = other.disableAfterAction1_;
      travelOnly1_ = other.travelOnly1_;
      useTravelCostPenalty1_ = other.useTravelCostPenalty1_;
      travelSeed1_ = other.travelSeed1_;
      difficultyUIModifier1_ = other.difficultyUIModifier1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ContractOverrideDataContract> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The index must match this message's position in the message types of
    // DataObjectsReflection.Descriptor, or reflection and JSON formatting describe the wrong type.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[554]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ContractOverrideDataContract Clone() {
    return new ContractOverrideDataContract(this);
  }

  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ContractOverrideDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ContractOverrideDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // C# string != compares contents, not references, so two separately read equal names match.
    if (ContractName1 != other.ContractName1) return false;
    if (Difficulty1 != other.Difficulty1) return false;
    if (ShortDescription1 != other.ShortDescription1) return false;
    if (LongDescription1 != other.LongDescription1) return false;
    // object.Equals handles null on either side (two nulls are equal, one null is not) and
    // otherwise calls the nested message's own Equals.
    if (!object.Equals(OnContractSuccessResults1, other.OnContractSuccessResults1)) return false;
    if (!object.Equals(OnContractFailureResults1, other.OnContractFailureResults1)) return false;
    if (!object.Equals(ContractType1, other.ContractType1)) return false;
    if (DisableNegotations1 != other.DisableNegotations1) return false;
    if (DisableAfterAction1 != other.DisableAfterAction1) return false;
    if (TravelOnly1 != other.TravelOnly1) return false;
    if (UseTravelCostPenalty1 != other.UseTravelCostPenalty1) return false;
    if (TravelSeed1 != other.TravelSeed1) return false;
    if (DifficultyUIModifier1 != other.DifficultyUIModifier1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (ContractName1.Length != 0) hash ^= ContractName1.GetHashCode();
    if (Difficulty1 != 0) hash ^= Difficulty1.GetHashCode();
    if (ShortDescription1.Length != 0) hash ^= ShortDescription1.GetHashCode();
    if (LongDescription1.Length != 0) hash ^= LongDescription1.GetHashCode();
    if (onContractSuccessResults1_ != null) hash ^= OnContractSuccessResults1.GetHashCode();
    if (onContractFailureResults1_ != null) hash ^= OnContractFailureResults1.GetHashCode();
    if (contractType1_ != null) hash ^= ContractType1.GetHashCode();
    if (DisableNegotations1 != false) hash ^= DisableNegotations1.GetHashCode();
    if (DisableAfterAction1 != false) hash ^= DisableAfterAction1.GetHashCode();
    if (TravelOnly1 != false) hash ^= TravelOnly1.GetHashCode();
    if (UseTravelCostPenalty1 != false) hash ^= UseTravelCostPenalty1.GetHashCode();
    if (TravelSeed1 != 0) hash ^= TravelSeed1.GetHashCode();
    if (DifficultyUIModifier1 != 0) hash ^= DifficultyUIModifier1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces a JSON-style text of the message for logging and debugging, not for round-tripping.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ContractName1.Length != 0) {
      // 10 is field 1 shifted left three bits plus wire type 2 (length-delimited), which
      // WriteString then follows with the byte length and UTF-8 bytes.
      output.WriteRawTag(10);
      output.WriteString(ContractName1);
    }
    if (Difficulty1 != 0) {
      // 16 is field 2 with wire type 0 (varint).
      output.WriteRawTag(16);
      output.WriteInt32(Difficulty1);
    }
    if (ShortDescription1.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(ShortDescription1);
    }
    if (LongDescription1.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(LongDescription1);
    }
    if (onContractSuccessResults1_ != null) {
      // 42 is field 5 with wire type 2; WriteMessage writes the nested message's length before its
      // bytes.
      output.WriteRawTag(42);
      output.WriteMessage(OnContractSuccessResults1);
    }
    if (onContractFailureResults1_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(OnContractFailureResults1);
    }
    if (contractType1_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(ContractType1);
    }
    if (DisableNegotations1 != false) {
      // 64 is field 8 with wire type 0; a true bool encodes as the single varint byte 1.
      output.WriteRawTag(64);
      output.WriteBool(DisableNegotations1);
    }
    if (DisableAfterAction1 != false) {
      output.WriteRawTag(72);
      output.WriteBool(DisableAfterAction1);
    }
    if (TravelOnly1 != false) {
      output.WriteRawTag(80);
      output.WriteBool(TravelOnly1);
    }
    if (UseTravelCostPenalty1 != false) {
      output.WriteRawTag(88);
      output.WriteBool(UseTravelCostPenalty1);
    }
    if (TravelSeed1 != 0) {
      // 96 is field 12 with wire type 0; negative ints take ten bytes as a varint.
      output.WriteRawTag(96);
      output.WriteInt32(TravelSeed1);
    }
    if (DifficultyUIModifier1 != 0) {
      output.WriteRawTag(104);
      output.WriteInt32(DifficultyUIModifier1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ContractName1.Length != 0) {
      // Each leading 1 is the tag byte: every field number here is at most 15, so its tag fits in
      // one byte.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ContractName1);
    }
    if (Difficulty1 != 0) {
      // Example: Difficulty1 = 5 gives 1 tag byte plus 1 varint byte = 2; Difficulty1 = -1 gives 1
      // + 10 = 11 because negative int32 values are written sign-extended.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Difficulty1);
    }
    if (ShortDescription1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ShortDescription1);
    }
    if (LongDescription1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LongDescription1);
    }
    if (onContractSuccessResults1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(OnContractSuccessResults1);
    }
    if (onContractFailureResults1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(OnContractFailureResults1);
    }
    if (contractType1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContractType1);
    }
    if (DisableNegotations1 != false) {
      // Tag byte plus one byte for the true value, so each set bool costs exactly 2.
      size += 1 + 1;
    }
    if (DisableAfterAction1 != false) {
      size += 1 + 1;
    }
    if (TravelOnly1 != false) {
      size += 1 + 1;
    }
    if (UseTravelCostPenalty1 != false) {
      size += 1 + 1;
    }
    if (TravelSeed1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TravelSeed1);
    }
    if (DifficultyUIModifier1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DifficultyUIModifier1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ContractOverrideDataContract other) {
    if (other == null) {
      return;
    }
    // Example: if this has ContractName1 "A" and other has "", the name stays "A"; if other has
    // "B", it becomes "B".
    if (other.ContractName1.Length != 0) {
      ContractName1 = other.ContractName1;
    }
    if (other.Difficulty1 != 0) {
      Difficulty1 = other.Difficulty1;
    }
    if (other.ShortDescription1.Length != 0) {
      ShortDescription1 = other.ShortDescription1;
    }
    if (other.LongDescription1.Length != 0) {
      LongDescription1 = other.LongDescription1;
    }
    // Nested messages merge recursively instead of being replaced, and an empty target is created
    // first so this instance never ends up holding other's object.
    if (other.onContractSuccessResults1_ != null) {
      if (onContractSuccessResults1_ == null) {
        onContractSuccessResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      OnContractSuccessResults1.MergeFrom(other.OnContractSuccessResults1);
    }
    if (other.onContractFailureResults1_ != null) {
      if (onContractFailureResults1_ == null) {
        onContractFailureResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      OnContractFailureResults1.MergeFrom(other.OnContractFailureResults1);
    }
    if (other.contractType1_ != null) {
      if (contractType1_ == null) {
        contractType1_ = new global::BattleTech.DataObjects.EnumMember();
      }
      ContractType1.MergeFrom(other.ContractType1);
    }
    // Only a true value is copied, so a merge can switch this flag on but never off.
    if (other.DisableNegotations1 != false) {
      DisableNegotations1 = other.DisableNegotations1;
    }
    if (other.DisableAfterAction1 != false) {
      DisableAfterAction1 = other.DisableAfterAction1;
    }
    if (other.TravelOnly1 != false) {
      TravelOnly1 = other.TravelOnly1;
    }
    if (other.UseTravelCostPenalty1 != false) {
      UseTravelCostPenalty1 = other.UseTravelCostPenalty1;
    }
    if (other.TravelSeed1 != 0) {
      TravelSeed1 = other.TravelSeed1;
    }
    if (other.DifficultyUIModifier1 != 0) {
      DifficultyUIModifier1 = other.DifficultyUIModifier1;
    }
  }
    
    
    
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and dropped, including a known field number sent with a
          // different wire type, such as tag 8 for field 1 as a varint.
          input.SkipLastField();
          break;
        case 10: {
          // If the same field appears twice in the input, the later value overwrites the earlier
          // one.
          ContractName1 = input.ReadString();
          break;
        }
        case 16: {
          Difficulty1 = input.ReadInt32();
          break;
        }
        case 26: {
          ShortDescription1 = input.ReadString();
          break;
        }
        case 34: {
          LongDescription1 = input.ReadString();
          break;
        }
        case 42: {
          // A repeated nested field merges into the instance already here, matching
          // MergeFrom(other), rather than replacing it.
          if (onContractSuccessResults1_ == null) {
            onContractSuccessResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(onContractSuccessResults1_);
          break;
        }
        case 50: {
          if (onContractFailureResults1_ == null) {
            onContractFailureResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(onContractFailureResults1_);
          break;
        }
        case 58: {
          if (contractType1_ == null) {
            contractType1_ = new global::BattleTech.DataObjects.EnumMember();
          }
          input.ReadMessage(contractType1_);
          break;
        }
        case 64: {
          DisableNegotations1 = input.ReadBool();
          break;
        }
        case 72: {
          DisableAfterAction1 = input.ReadBool();
          break;
        }
        case 80: {
          TravelOnly1 = input.ReadBool();
          break;
        }
        case 88: {
          UseTravelCostPenalty1 = input.ReadBool();
          break;
        }
        case 96: {
          TravelSeed1 = input.ReadInt32();
          break;
        }
        case 104: {
          DifficultyUIModifier1 = input.ReadInt32();
          break;
        }
      }
    }
  }
  
}

/// <summary>
/// Message with no fields: every instance is equal to every other, hashes to 1, writes no bytes and
/// measures 0.
/// </summary>
public sealed class IGuidDataContract : pb::IMessage<IGuidDataContract> {
	private static readonly pb::MessageParser<IGuidDataContract> _parser = new pb::MessageParser<IGuidDataContract>(() => new IGuidDataContract());



  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public IGuidDataContract() {
    }


  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public IGuidDataContract(IGuidDataContract other) : this() {
  }


  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<IGuidDataContract> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Its descriptor sits at the entry right after ContractOverrideDataContract's.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[555]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public IGuidDataContract Clone() {
    return new IGuidDataContract(this);
  }

  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as IGuidDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(IGuidDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // No fields to compare, so any non-null instance is equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
	return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(IGuidDataContract other) {
    if (other == null) {
      return;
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
      }
    }
  }
  
}

/// <summary>
/// Two-field message: an int index under field number 1 and a bool under field number 2.
/// </summary>
public sealed class MissionRetreatMessageDataContract : pb::IMessage<MissionRetreatMessageDataContract> {
	private static readonly pb::MessageParser<MissionRetreatMessageDataContract> _parser = new pb::MessageParser<MissionRetreatMessageDataContract>(() => new MissionRetreatMessageDataContract());
  public const int MessageIndex1FieldNumber = 1;
  /// <summary>
  /// Zero counts as unset and is not written, so an index of 0 and a missing index read back the
  /// same.
  /// </summary>
  private int messageIndex1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MessageIndex1 {
    get { return messageIndex1_; }
    set {
      messageIndex1_ = value;
    }
  }

  public const int IsGoodFaithEffort1FieldNumber = 2;
  private bool isGoodFaithEffort1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsGoodFaithEffort1 {
    get { return isGoodFaithEffort1_; }
    set {
      isGoodFaithEffort1_ = value;
    }
  }


  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MissionRetreatMessageDataContract() {
    }


  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MissionRetreatMessageDataContract(MissionRetreatMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      isGoodFaithEffort1_ = other.isGoodFaithEffort1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MissionRetreatMessageDataContract> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[556]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MissionRetreatMessageDataContract Clone() {
    return new MissionRetreatMessageDataContract(this);
  }

  
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MissionRetreatMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MissionRetreatMessageDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equal only when both the index and the flag match.
    if (MessageIndex1 != other.MessageIndex1) return false;
    if (IsGoodFaithEffort1 != other.IsGoodFaithEffort1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only non-default fields change the hash, so an instance holding 0 and false hashes to 1.
    if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
    if (IsGoodFaithEffort1 != false) hash ^= IsGoodFaithEffort1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (MessageIndex1 != 0) {
      // 8 is field 1 shifted left three bits with wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteInt32(MessageIndex1);
    }
    if (IsGoodFaithEffort1 != false) {
      output.WriteRawTag(16);
      output.WriteBool(IsGoodFaithEffort1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Example: MessageIndex1 = 3 and IsGoodFaithEffort1 = true give (1 + 1) + (1 + 1) = 4 bytes.
    if (MessageIndex1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
    }
    if (IsGoodFaithEffort1 != false) {
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MissionRetreatMessageDataContract other) {
    if (other == null) {
      return;
    }
    if (other.MessageIndex1 != 0) {
      MessageIndex1 = other.MessageIndex1;
    }
    if (other.IsGoodFaithEffort1 != false) {
      IsGoodFaithEffort1 = other.IsGoodFaithEffort1;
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
          MessageIndex1 = input.ReadInt32();
          break;
        }
        case 16: {
          IsGoodFaithEffort1 = input.ReadBool();
          break;
        }
      }
    }
  }
  
}

}

#endregion Designer generated code
