/*
 * Three protobuf message classes carry flat records of strings, integers, a float, a bool and
 * nested messages to and from the protocol-buffer wire format. In each class, WriteTo and
 * CalculateSize must skip exactly the same default-valued fields, or the sizes written before
 * nested messages will not match their bytes. Data is read back by MergeFrom(CodedInputStream),
 * which the shared static parser calls on a fresh empty instance. Copy constructors clone nested
 * messages, so a Clone shares no mutable message with its source. Field numbers, wire tags and
 * descriptor indexes must stay in step with the schema described by DataObjectsReflection, or
 * encoded data lands in the wrong fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace BattleTech.DataObjects {

  /// <summary>
  /// Message with twelve fields. Its five nested-message fields stay null until they are set or
  /// read, and null is the only state that counts as absent on the wire.
  /// </summary>
  public sealed class MechPartDefDataContract : pb::IMessage<MechPartDefDataContract>, global::System.IEquatable<MechPartDefDataContract>, pb::IDeepCloneable<MechPartDefDataContract> {
    /// <summary>
    /// One parser instance serves every caller; its factory builds a new empty message for each
    /// parse, so parsed results never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<MechPartDefDataContract> _parser = new pb::MessageParser<MechPartDefDataContract>(() => new MechPartDefDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MechPartDefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 442 is a position in the message-type list held by DataObjectsReflection, so
      // changing that list's order changes the descriptor returned here. Reflection-based code
      // such as the JSON formatter used by ToString reads the fields through this descriptor.
      get { return DataObjectsReflection.Descriptor.MessageTypes[442]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechPartDefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechPartDefDataContract(MechPartDefDataContract other) : this() {
      // Strings and value-typed fields are assigned directly, since .NET strings are immutable.
      // Nested messages below are cloned, so later edits to the copy never reach the original.
      associatedChassisDefID1_ = other.associatedChassisDefID1_;
      count1_ = other.count1_;
      // A null source field stays null in the copy instead of becoming an empty message. The
      // difference matters because WriteTo emits an empty but non-null nested message as a tag
      // plus a zero length.
      Description1 = other.description1_ != null ? other.Description1.Clone() : null;
      ComponentType1 = other.componentType1_ != null ? other.ComponentType1.Clone() : null;
      ComponentSubType1 = other.componentSubType1_ != null ? other.ComponentSubType1.Clone() : null;
      prefabIdentifier1_ = other.prefabIdentifier1_;
      battleValue1_ = other.battleValue1_;
      inventorySize1_ = other.inventorySize1_;
      tonnage1_ = other.tonnage1_;
      AllowedLocations1 = other.allowedLocations1_ != null ? other.AllowedLocations1.Clone() : null;
      DisallowedLocations1 = other.disallowedLocations1_ != null ? other.DisallowedLocations1.Clone() : null;
      criticalComponent1_ = other.criticalComponent1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechPartDefDataContract Clone() {
      // The result compares equal to this instance under Equals, but changing either one
      // afterwards leaves the other untouched.
      return new MechPartDefDataContract(this);
    }

    /// <summary>Field number for the "AssociatedChassisDefID1" field.</summary>
    public const int AssociatedChassisDefID1FieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom never meet null. The setter keeps that invariant.
    /// </summary>
    private string associatedChassisDefID1_ = "";
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AssociatedChassisDefID1 {
      get { return associatedChassisDefID1_; }
      set {
        // CheckNotNull throws on null, so an unset string is only ever held as the empty string.
        // The empty string is also the value treated as absent on the wire.
        associatedChassisDefID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Count1" field.</summary>
    public const int Count1FieldNumber = 2;
    /// <summary>
    /// Zero doubles as "not set": it is not written, not hashed and not merged. A merge therefore
    /// cannot reset this field back to 0.
    /// </summary>
    private int count1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count1 {
      get { return count1_; }
      set {
        count1_ = value;
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 3;
    /// <summary>
    /// Null until assigned or read. Reading or merging creates an instance on demand, while the
    /// copy constructor keeps a null as null.
    /// </summary>
    private NestedClass description1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Description1 {
      get { return description1_; }
      set {
        description1_ = value;
      }
    }

    /// <summary>Field number for the "ComponentType1" field.</summary>
    public const int ComponentType1FieldNumber = 4;
    private EnumMember componentType1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember ComponentType1 {
      get { return componentType1_; }
      set {
        componentType1_ = value;
      }
    }

    /// <summary>Field number for the "ComponentSubType1" field.</summary>
    public const int ComponentSubType1FieldNumber = 5;
    private EnumMember componentSubType1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember ComponentSubType1 {
      get { return componentSubType1_; }
      set {
        componentSubType1_ = value;
      }
    }

    /// <summary>Field number for the "PrefabIdentifier1" field.</summary>
    public const int PrefabIdentifier1FieldNumber = 6;
    private string prefabIdentifier1_ = "";
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PrefabIdentifier1 {
      get { return prefabIdentifier1_; }
      set {
        prefabIdentifier1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BattleValue1" field.</summary>
    public const int BattleValue1FieldNumber = 7;
    private int battleValue1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleValue1 {
      get { return battleValue1_; }
      set {
        battleValue1_ = value;
      }
    }

    /// <summary>Field number for the "InventorySize1" field.</summary>
    public const int InventorySize1FieldNumber = 8;
    private int inventorySize1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InventorySize1 {
      get { return inventorySize1_; }
      set {
        inventorySize1_ = value;
      }
    }

    /// <summary>Field number for the "Tonnage1" field.</summary>
    public const int Tonnage1FieldNumber = 9;
    /// <summary>
    /// Encoded as a fixed four-byte value, so any nonzero tonnage costs five bytes including its
    /// tag. Negative zero compares equal to 0F and so is treated as unset.
    /// </summary>
    private float tonnage1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Tonnage1 {
      get { return tonnage1_; }
      set {
        tonnage1_ = value;
      }
    }

    /// <summary>Field number for the "AllowedLocations1" field.</summary>
    public const int AllowedLocations1FieldNumber = 10;
    private EnumMember allowedLocations1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember AllowedLocations1 {
      get { return allowedLocations1_; }
      set {
        allowedLocations1_ = value;
      }
    }

    /// <summary>Field number for the "DisallowedLocations1" field.</summary>
    public const int DisallowedLocations1FieldNumber = 11;
    private EnumMember disallowedLocations1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember DisallowedLocations1 {
      get { return disallowedLocations1_; }
      set {
        disallowedLocations1_ = value;
      }
    }

    /// <summary>Field number for the "CriticalComponent1" field.</summary>
    public const int CriticalComponent1FieldNumber = 12;
    /// <summary>
    /// False is the unset value. Only true is ever written, and a merge cannot turn a true back to
    /// false.
    /// </summary>
    private bool criticalComponent1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CriticalComponent1 {
      get { return criticalComponent1_; }
      set {
        criticalComponent1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for an argument of any other type, and the typed overload then
      // returns false on its null check.
      return Equals(other as MechPartDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MechPartDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order. Strings use value equality, and nested messages
      // use object.Equals, so two nulls match but a null never matches a non-null message, even an
      // empty one.
      if (AssociatedChassisDefID1 != other.AssociatedChassisDefID1) return false;
      if (Count1 != other.Count1) return false;
      if (!object.Equals(Description1, other.Description1)) return false;
      if (!object.Equals(ComponentType1, other.ComponentType1)) return false;
      if (!object.Equals(ComponentSubType1, other.ComponentSubType1)) return false;
      if (PrefabIdentifier1 != other.PrefabIdentifier1) return false;
      if (BattleValue1 != other.BattleValue1) return false;
      if (InventorySize1 != other.InventorySize1) return false;
      if (Tonnage1 != other.Tonnage1) return false;
      if (!object.Equals(AllowedLocations1, other.AllowedLocations1)) return false;
      if (!object.Equals(DisallowedLocations1, other.DisallowedLocations1)) return false;
      if (CriticalComponent1 != other.CriticalComponent1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, which keeps equal messages at
      // equal hashes. Example: with only Count1 = 5 set, the hash is 1 ^ 5 = 4, since an int
      // hashes to itself.
      int hash = 1;
      if (AssociatedChassisDefID1.Length != 0) hash ^= AssociatedChassisDefID1.GetHashCode();
      if (Count1 != 0) hash ^= Count1.GetHashCode();
      if (description1_ != null) hash ^= Description1.GetHashCode();
      if (componentType1_ != null) hash ^= ComponentType1.GetHashCode();
      if (componentSubType1_ != null) hash ^= ComponentSubType1.GetHashCode();
      if (PrefabIdentifier1.Length != 0) hash ^= PrefabIdentifier1.GetHashCode();
      if (BattleValue1 != 0) hash ^= BattleValue1.GetHashCode();
      if (InventorySize1 != 0) hash ^= InventorySize1.GetHashCode();
      if (Tonnage1 != 0F) hash ^= Tonnage1.GetHashCode();
      if (allowedLocations1_ != null) hash ^= AllowedLocations1.GetHashCode();
      if (disallowedLocations1_ != null) hash ^= DisallowedLocations1.GetHashCode();
      if (CriticalComponent1 != false) hash ^= CriticalComponent1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering meant for diagnostics. It goes through the descriptor above, so
      // it reflects the schema's field names.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the precomputed byte (field number << 3) | wire type. Here 10 is field 1 with
      // wire type 2 (length-delimited), and 16 is field 2 with wire type 0 (varint). Fields go out
      // in field-number order and are skipped when they hold their default.
      if (AssociatedChassisDefID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AssociatedChassisDefID1);
      }
      if (Count1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Count1);
      }
      if (description1_ != null) {
        // 26 is (3 << 3) | 2. WriteMessage writes the nested message's length, obtained from its
        // own CalculateSize, and then its bytes.
        output.WriteRawTag(26);
        output.WriteMessage(Description1);
      }
      if (componentType1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ComponentType1);
      }
      if (componentSubType1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ComponentSubType1);
      }
      if (PrefabIdentifier1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(PrefabIdentifier1);
      }
      if (BattleValue1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(BattleValue1);
      }
      if (InventorySize1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(InventorySize1);
      }
      if (Tonnage1 != 0F) {
        // 77 is (9 << 3) | 5, where wire type 5 marks a fixed 32-bit value, here the float's four
        // bytes.
        output.WriteRawTag(77);
        output.WriteFloat(Tonnage1);
      }
      if (allowedLocations1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(AllowedLocations1);
      }
      if (disallowedLocations1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(DisallowedLocations1);
      }
      if (CriticalComponent1 != false) {
        // 96 is (12 << 3) | 0, a varint, and true is written as the single byte 1.
        output.WriteRawTag(96);
        output.WriteBool(CriticalComponent1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo condition for condition. Every field number here is below 16, so each tag
      // fits in the one byte added before each payload size. Example: Count1 = 300 costs 1 + 2 = 3
      // bytes, because 300 needs two varint bytes.
      int size = 0;
      if (AssociatedChassisDefID1.Length != 0) {
        // A string costs a varint length prefix plus its UTF-8 bytes. Example: "abc" adds 1 + 1 +
        // 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AssociatedChassisDefID1);
      }
      if (Count1 != 0) {
        // A negative int32 is sign-extended to 64 bits on the wire, so it takes ten payload bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count1);
      }
      if (description1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
      }
      if (componentType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComponentType1);
      }
      if (componentSubType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComponentSubType1);
      }
      if (PrefabIdentifier1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PrefabIdentifier1);
      }
      if (BattleValue1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleValue1);
      }
      if (InventorySize1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InventorySize1);
      }
      if (Tonnage1 != 0F) {
        // One tag byte plus four fixed bytes, whatever the float's value.
        size += 1 + 4;
      }
      if (allowedLocations1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllowedLocations1);
      }
      if (disallowedLocations1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DisallowedLocations1);
      }
      if (CriticalComponent1 != false) {
        // One tag byte plus the one-byte varint 1 for true.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MechPartDefDataContract other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite. A source holding an empty string, zero or false
      // cannot clear a value already set here; for example, Count1 = 3 merged with a source Count1
      // of 0 stays 3.
      if (other.AssociatedChassisDefID1.Length != 0) {
        AssociatedChassisDefID1 = other.AssociatedChassisDefID1;
      }
      if (other.Count1 != 0) {
        Count1 = other.Count1;
      }
      if (other.description1_ != null) {
        // An empty target is created first so that the source's nested fields are merged in field
        // by field. The source instance itself is never stored here.
        if (description1_ == null) {
          description1_ = new NestedClass();
        }
        Description1.MergeFrom(other.Description1);
      }
      if (other.componentType1_ != null) {
        if (componentType1_ == null) {
          componentType1_ = new EnumMember();
        }
        ComponentType1.MergeFrom(other.ComponentType1);
      }
      if (other.componentSubType1_ != null) {
        if (componentSubType1_ == null) {
          componentSubType1_ = new EnumMember();
        }
        ComponentSubType1.MergeFrom(other.ComponentSubType1);
      }
      if (other.PrefabIdentifier1.Length != 0) {
        PrefabIdentifier1 = other.PrefabIdentifier1;
      }
      if (other.BattleValue1 != 0) {
        BattleValue1 = other.BattleValue1;
      }
      if (other.InventorySize1 != 0) {
        InventorySize1 = other.InventorySize1;
      }
      if (other.Tonnage1 != 0F) {
        Tonnage1 = other.Tonnage1;
      }
      if (other.allowedLocations1_ != null) {
        if (allowedLocations1_ == null) {
          allowedLocations1_ = new EnumMember();
        }
        AllowedLocations1.MergeFrom(other.AllowedLocations1);
      }
      if (other.disallowedLocations1_ != null) {
        if (disallowedLocations1_ == null) {
          disallowedLocations1_ = new EnumMember();
        }
        DisallowedLocations1.MergeFrom(other.DisallowedLocations1);
      }
      if (other.CriticalComponent1 != false) {
        CriticalComponent1 = other.CriticalComponent1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the length limit of an enclosing message,
      // and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unknown tag is skipped, not rejected; so is a known field number arriving with a
            // different wire type. Skipped data is not kept, so it is missing when this message is
            // written back out.
            input.SkipLastField();
            break;
          case 10: {
            // For scalar and string fields the last occurrence in the input wins. The setter's
            // null check applies to the value read.
            AssociatedChassisDefID1 = input.ReadString();
            break;
          }
          case 16: {
            Count1 = input.ReadInt32();
            break;
          }
          case 26: {
            // Repeated occurrences of the same nested field merge into one instance instead of
            // replacing each other.
            if (description1_ == null) {
              description1_ = new NestedClass();
            }
            input.ReadMessage(description1_);
            break;
          }
          case 34: {
            if (componentType1_ == null) {
              componentType1_ = new EnumMember();
            }
            input.ReadMessage(componentType1_);
            break;
          }
          case 42: {
            if (componentSubType1_ == null) {
              componentSubType1_ = new EnumMember();
            }
            input.ReadMessage(componentSubType1_);
            break;
          }
          case 50: {
            PrefabIdentifier1 = input.ReadString();
            break;
          }
          case 56: {
            BattleValue1 = input.ReadInt32();
            break;
          }
          case 64: {
            InventorySize1 = input.ReadInt32();
            break;
          }
          case 77: {
            // Only tag 77 is read as the float, so this field arriving with any other wire type
            // falls to the default branch and is skipped.
            Tonnage1 = input.ReadFloat();
            break;
          }
          case 82: {
            if (allowedLocations1_ == null) {
              allowedLocations1_ = new EnumMember();
            }
            input.ReadMessage(allowedLocations1_);
            break;
          }
          case 90: {
            if (disallowedLocations1_ == null) {
              disallowedLocations1_ = new EnumMember();
            }
            input.ReadMessage(disallowedLocations1_);
            break;
          }
          case 96: {
            CriticalComponent1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with an integer, one nested message and a bool. Its default and merge rules match
  /// those of the class above.
  /// </summary>
  public sealed class MissionEndingMessageDataContract : pb::IMessage<MissionEndingMessageDataContract>, global::System.IEquatable<MissionEndingMessageDataContract>, pb::IDeepCloneable<MissionEndingMessageDataContract> {
    private static readonly pb::MessageParser<MissionEndingMessageDataContract> _parser = new pb::MessageParser<MissionEndingMessageDataContract>(() => new MissionEndingMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MissionEndingMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 443 in the same positional list of message types, one past the class above.
      get { return DataObjectsReflection.Descriptor.MessageTypes[443]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionEndingMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionEndingMessageDataContract(MissionEndingMessageDataContract other) : this() {
      // The nested result is cloned and the two value fields are copied, so the copy is fully
      // independent of the original.
      messageIndex1_ = other.messageIndex1_;
      TheMissionResult1 = other.theMissionResult1_ != null ? other.TheMissionResult1.Clone() : null;
      isGoodFaithEffort1_ = other.isGoodFaithEffort1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionEndingMessageDataContract Clone() {
      return new MissionEndingMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// Zero means unset. An index of 0 is therefore never written and cannot overwrite another
    /// value during a merge.
    /// </summary>
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "TheMissionResult1" field.</summary>
    public const int TheMissionResult1FieldNumber = 2;
    /// <summary>
    /// Null means absent. A non-null but empty instance is still written as its tag and a zero
    /// length.
    /// </summary>
    private EnumMember theMissionResult1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember TheMissionResult1 {
      get { return theMissionResult1_; }
      set {
        theMissionResult1_ = value;
      }
    }

    /// <summary>Field number for the "IsGoodFaithEffort1" field.</summary>
    public const int IsGoodFaithEffort1FieldNumber = 3;
    private bool isGoodFaithEffort1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGoodFaithEffort1 {
      get { return isGoodFaithEffort1_; }
      set {
        isGoodFaithEffort1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MissionEndingMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MissionEndingMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A null TheMissionResult1 equals only another null, through object.Equals.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (!object.Equals(TheMissionResult1, other.TheMissionResult1)) return false;
      if (IsGoodFaithEffort1 != other.IsGoodFaithEffort1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Example: with MessageIndex1 = 2 and IsGoodFaithEffort1 = true, the hash is 1 ^ 2 ^ 1 = 2,
      // since true hashes to 1.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (theMissionResult1_ != null) hash ^= TheMissionResult1.GetHashCode();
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
        // 8 is (1 << 3) | 0 for a varint. Field 2's tag 18 is (2 << 3) | 2, and field 3's tag 24
        // is (3 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (theMissionResult1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TheMissionResult1);
      }
      if (IsGoodFaithEffort1 != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsGoodFaithEffort1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: MessageIndex1 = 1 and IsGoodFaithEffort1 = true, with no nested message, give (1
      // + 1) + (1 + 1) = 4 bytes.
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (theMissionResult1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TheMissionResult1);
      }
      if (IsGoodFaithEffort1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MissionEndingMessageDataContract other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      // The nested message is merged into an existing or newly created instance and never
      // replaced, so fields already set on it survive unless the source sets them.
      if (other.theMissionResult1_ != null) {
        if (theMissionResult1_ == null) {
          theMissionResult1_ = new EnumMember();
        }
        TheMissionResult1.MergeFrom(other.TheMissionResult1);
      }
      // A false in the source cannot clear a true already held here.
      if (other.IsGoodFaithEffort1 != false) {
        IsGoodFaithEffort1 = other.IsGoodFaithEffort1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input. Unknown tags are skipped
      // without being kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            // Repeated occurrences of tag 18 merge into the same instance.
            if (theMissionResult1_ == null) {
              theMissionResult1_ = new EnumMember();
            }
            input.ReadMessage(theMissionResult1_);
            break;
          }
          case 24: {
            IsGoodFaithEffort1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with one nested message, two strings and a FlattenedArray nested message. It follows
  /// the same default-skipping and merge rules as the classes above.
  /// </summary>
  public sealed class SimGameResultActionDataContract : pb::IMessage<SimGameResultActionDataContract>, global::System.IEquatable<SimGameResultActionDataContract>, pb::IDeepCloneable<SimGameResultActionDataContract> {
    private static readonly pb::MessageParser<SimGameResultActionDataContract> _parser = new pb::MessageParser<SimGameResultActionDataContract>(() => new SimGameResultActionDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SimGameResultActionDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 444, the next entry in the positional list of message types.
      get { return DataObjectsReflection.Descriptor.MessageTypes[444]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameResultActionDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameResultActionDataContract(SimGameResultActionDataContract other) : this() {
      // Both nested messages are cloned when present and stay null when absent. The strings are
      // shared, which is harmless because they are immutable.
      Type1 = other.type1_ != null ? other.Type1.Clone() : null;
      value1_ = other.value1_;
      valueConstant1_ = other.valueConstant1_;
      AdditionalValues1 = other.additionalValues1_ != null ? other.AdditionalValues1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameResultActionDataContract Clone() {
      return new SimGameResultActionDataContract(this);
    }

    /// <summary>Field number for the "Type1" field.</summary>
    public const int Type1FieldNumber = 1;
    private EnumMember type1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
      }
    }

    /// <summary>Field number for the "Value1" field.</summary>
    public const int Value1FieldNumber = 2;
    /// <summary>
    /// Starts as "", and the setter rejects null. An empty value is treated as absent on the wire
    /// and in merges.
    /// </summary>
    private string value1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Value1 {
      get { return value1_; }
      set {
        value1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ValueConstant1" field.</summary>
    public const int ValueConstant1FieldNumber = 3;
    private string valueConstant1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ValueConstant1 {
      get { return valueConstant1_; }
      set {
        valueConstant1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AdditionalValues1" field.</summary>
    public const int AdditionalValues1FieldNumber = 4;
    /// <summary>
    /// Null means absent. Like the other nested fields, it is created on demand while merging or
    /// reading.
    /// </summary>
    private FlattenedArray additionalValues1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray AdditionalValues1 {
      get { return additionalValues1_; }
      set {
        additionalValues1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SimGameResultActionDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SimGameResultActionDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nested messages are compared through object.Equals and strings by value. The first
      // difference returns false.
      if (!object.Equals(Type1, other.Type1)) return false;
      if (Value1 != other.Value1) return false;
      if (ValueConstant1 != other.ValueConstant1) return false;
      if (!object.Equals(AdditionalValues1, other.AdditionalValues1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-null nested message and each non-empty
      // string.
      int hash = 1;
      if (type1_ != null) hash ^= Type1.GetHashCode();
      if (Value1.Length != 0) hash ^= Value1.GetHashCode();
      if (ValueConstant1.Length != 0) hash ^= ValueConstant1.GetHashCode();
      if (additionalValues1_ != null) hash ^= AdditionalValues1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // 10 is (1 << 3) | 2 for a nested message. The later tags 18, 26 and 34 are fields 2, 3 and
      // 4, all with the length-delimited wire type 2.
      if (type1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Type1);
      }
      if (Value1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Value1);
      }
      if (ValueConstant1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ValueConstant1);
      }
      if (additionalValues1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(AdditionalValues1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field adds one tag byte plus its length-prefixed payload. Example: Value1 =
      // "ab" alone gives 1 + 1 + 2 = 4 bytes.
      int size = 0;
      if (type1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Type1);
      }
      if (Value1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Value1);
      }
      if (ValueConstant1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ValueConstant1);
      }
      if (additionalValues1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AdditionalValues1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SimGameResultActionDataContract other) {
      if (other == null) {
        return;
      }
      if (other.type1_ != null) {
        if (type1_ == null) {
          type1_ = new EnumMember();
        }
        Type1.MergeFrom(other.Type1);
      }
      // An empty source string cannot clear Value1 or ValueConstant1 here.
      if (other.Value1.Length != 0) {
        Value1 = other.Value1;
      }
      if (other.ValueConstant1.Length != 0) {
        ValueConstant1 = other.ValueConstant1;
      }
      if (other.additionalValues1_ != null) {
        // Creating the target first lets the source's array contents merge into any array already
        // held.
        if (additionalValues1_ == null) {
          additionalValues1_ = new FlattenedArray();
        }
        AdditionalValues1.MergeFrom(other.AdditionalValues1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0. Unknown tags are skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (type1_ == null) {
              type1_ = new EnumMember();
            }
            input.ReadMessage(type1_);
            break;
          }
          case 18: {
            Value1 = input.ReadString();
            break;
          }
          case 26: {
            ValueConstant1 = input.ReadString();
            break;
          }
          // Repeated occurrences of tag 34 merge into one FlattenedArray instance.
          case 34: {
            if (additionalValues1_ == null) {
              additionalValues1_ = new FlattenedArray();
            }
            input.ReadMessage(additionalValues1_);
            break;
          }
        }
      }
    }

  }
}
#endregion Designer generated code
