#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Sealed, so Equals and Clone need not allow for subclasses. It implements the library's message
  /// and deep-clone interfaces so generic protobuf code can parse, write, compare and copy it.
  /// </summary>
  public sealed class TurnDirectorDataContract : pb::IMessage<TurnDirectorDataContract>, pb::IDeepCloneable<TurnDirectorDataContract>
  {
    /// <summary>
    /// Built once per type. Its factory hands each parse a fresh default instance, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<TurnDirectorDataContract> _parser = new pb::MessageParser<TurnDirectorDataContract>(() => new TurnDirectorDataContract());

    /// <summary>Field number for the "SerializableIsInterleaved1" field.</summary>
    public const int SerializableIsInterleaved1FieldNumber = 1;
    /// <summary>
    /// Like every scalar field here, false is the default and is never written, so a reader cannot
    /// tell an explicit false from an absent field.
    /// </summary>
    private bool serializableIsInterleaved1_;

    /// <summary>Field number for the "HasPendingTurnActorActivateMessage1" field.</summary>
    public const int HasPendingTurnActorActivateMessage1FieldNumber = 2;
    private bool hasPendingTurnActorActivateMessage1_;

    /// <summary>Field number for the "HasCameraIntroCompleted1" field.</summary>
    public const int HasCameraIntroCompleted1FieldNumber = 3;
    private bool hasCameraIntroCompleted1_;

    /// <summary>Field number for the "HasDropshipAnimationCompleted1" field.</summary>
    public const int HasDropshipAnimationCompleted1FieldNumber = 4;
    private bool hasDropshipAnimationCompleted1_;

    /// <summary>Field number for the "HasMissionStartDialogCompleted1" field.</summary>
    public const int HasMissionStartDialogCompleted1FieldNumber = 5;
    private bool hasMissionStartDialogCompleted1_;

    /// <summary>Field number for the "TurnActors1" field.</summary>
    public const int TurnActors1FieldNumber = 6;
    /// <summary>
    /// Null means absent. WriteTo, CalculateSize, GetHashCode and both MergeFrom overloads skip it,
    /// and Equals compares it with null-aware object.Equals.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray turnActors1_;

    /// <summary>Field number for the "TurnEvents1" field.</summary>
    public const int TurnEvents1FieldNumber = 7;
    private global::BattleTech.DataObjects.FlattenedArray turnEvents1_;

    /// <summary>Field number for the "ActiveTurnActorIndex1" field.</summary>
    public const int ActiveTurnActorIndex1FieldNumber = 8;
    /// <summary>
    /// Defaults to 0. Negative values are allowed, but each one costs 10 bytes on the wire because
    /// int32 negatives are sign-extended to 64 bits before varint encoding.
    /// </summary>
    private int activeTurnActorIndex1_;

    /// <summary>Field number for the "NumInspiredActionsTaken1" field.</summary>
    public const int NumInspiredActionsTaken1FieldNumber = 9;
    private int numInspiredActionsTaken1_;

    /// <summary>Field number for the "CurrentPhase1" field.</summary>
    public const int CurrentPhase1FieldNumber = 10;
    private int currentPhase1_;

    /// <summary>Field number for the "CurrentRound1" field.</summary>
    public const int CurrentRound1FieldNumber = 11;
    private int currentRound1_;

    /// <summary>Field number for the "IsInterleavePending1" field.</summary>
    public const int IsInterleavePending1FieldNumber = 12;
    private bool isInterleavePending1_;

    /// <summary>Field number for the "IsNonInterleavePending1" field.</summary>
    public const int IsNonInterleavePending1FieldNumber = 13;
    private bool isNonInterleavePending1_;

    /// <summary>Field number for the "FirstPhase1" field.</summary>
    public const int FirstPhase1FieldNumber = 14;
    private int firstPhase1_;

    /// <summary>Field number for the "LastPhase1" field.</summary>
    public const int LastPhase1FieldNumber = 15;
    private int lastPhase1_;

    /// <summary>Field number for the "TheMissionResult1" field.</summary>
    public const int TheMissionResult1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose tag needs two bytes, which is why the size and write code
    /// for it use 2 and a two-byte raw tag.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember theMissionResult1_;

    /// <summary>Field number for the "GameHasBegun1" field.</summary>
    public const int GameHasBegun1FieldNumber = 17;
    private bool gameHasBegun1_;

    /// <summary>Field number for the "TurnActorGUIDS1" field.</summary>
    public const int TurnActorGUIDS1FieldNumber = 18;
    /// <summary>
    /// Another nested FlattenedArray, field 18, whose tag encodes as the two bytes 146, 1.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray turnActorGUIDS1_;

    /// <summary>Field number for the "IsGoodFaithEffort1" field.</summary>
    public const int IsGoodFaithEffort1FieldNumber = 19;
    private bool isGoodFaithEffort1_;

    /// <summary>
    /// Leaves every field at its default: false, 0 and null nested messages. The parser depends on
    /// this empty starting state before merging input into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurnDirectorDataContract() {
    }

    /// <summary>
    /// Copies scalars by value and the four nested messages through their own Clone, so the copy
    /// shares no nested instance with the source. A null nested field stays null and is not
    /// replaced by an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurnDirectorDataContract(TurnDirectorDataContract other) : this() {
      serializableIsInterleaved1_ = other.serializableIsInterleaved1_;
      hasPendingTurnActorActivateMessage1_ = other.hasPendingTurnActorActivateMessage1_;
      hasCameraIntroCompleted1_ = other.hasCameraIntroCompleted1_;
      hasDropshipAnimationCompleted1_ = other.hasDropshipAnimationCompleted1_;
      hasMissionStartDialogCompleted1_ = other.hasMissionStartDialogCompleted1_;
      // The null test on the field comes before other.TurnActors1.Clone(), so Clone is never
      // called on null.
      TurnActors1 = other.turnActors1_ != null ? other.TurnActors1.Clone() : null;
      TurnEvents1 = other.turnEvents1_ != null ? other.TurnEvents1.Clone() : null;
      activeTurnActorIndex1_ = other.activeTurnActorIndex1_;
      numInspiredActionsTaken1_ = other.numInspiredActionsTaken1_;
      currentPhase1_ = other.currentPhase1_;
      currentRound1_ = other.currentRound1_;
      isInterleavePending1_ = other.isInterleavePending1_;
      isNonInterleavePending1_ = other.isNonInterleavePending1_;
      firstPhase1_ = other.firstPhase1_;
      lastPhase1_ = other.lastPhase1_;
      TheMissionResult1 = other.theMissionResult1_ != null ? other.TheMissionResult1.Clone() : null;
      gameHasBegun1_ = other.gameHasBegun1_;
      TurnActorGUIDS1 = other.turnActorGUIDS1_ != null ? other.TurnActorGUIDS1.Clone() : null;
      isGoodFaithEffort1_ = other.isGoodFaithEffort1_;
    }

    /// <summary>
    /// Exposes the shared parser; the library's ParseFrom on it creates an instance and merges the
    /// input into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TurnDirectorDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type's descriptor by its fixed position in the generated reflection's message
      // list, so that list and this index must stay in step.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[496]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member just forwards to the static Descriptor so generic code
      // reaches the same object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurnDirectorDataContract Clone() {
      // Goes through the copy constructor, so the clone is deep for all four nested messages.
      return new TurnDirectorDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SerializableIsInterleaved1 {
      get { return serializableIsInterleaved1_; }
      set {
        serializableIsInterleaved1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPendingTurnActorActivateMessage1 {
      get { return hasPendingTurnActorActivateMessage1_; }
      set {
        hasPendingTurnActorActivateMessage1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCameraIntroCompleted1 {
      get { return hasCameraIntroCompleted1_; }
      set {
        hasCameraIntroCompleted1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDropshipAnimationCompleted1 {
      get { return hasDropshipAnimationCompleted1_; }
      set {
        hasDropshipAnimationCompleted1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMissionStartDialogCompleted1 {
      get { return hasMissionStartDialogCompleted1_; }
      set {
        hasMissionStartDialogCompleted1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray TurnActors1 {
      get { return turnActors1_; }
      set {
        turnActors1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray TurnEvents1 {
      get { return turnEvents1_; }
      set {
        turnEvents1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActiveTurnActorIndex1 {
      get { return activeTurnActorIndex1_; }
      set {
        activeTurnActorIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumInspiredActionsTaken1 {
      get { return numInspiredActionsTaken1_; }
      set {
        numInspiredActionsTaken1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentPhase1 {
      get { return currentPhase1_; }
      set {
        currentPhase1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentRound1 {
      get { return currentRound1_; }
      set {
        currentRound1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInterleavePending1 {
      get { return isInterleavePending1_; }
      set {
        isInterleavePending1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNonInterleavePending1 {
      get { return isNonInterleavePending1_; }
      set {
        isNonInterleavePending1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstPhase1 {
      get { return firstPhase1_; }
      set {
        firstPhase1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastPhase1 {
      get { return lastPhase1_; }
      set {
        lastPhase1_ = value;
      }
    }

    /// <summary>
    /// Setters take any value, including null for nested messages, which makes that field count as
    /// absent everywhere below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember TheMissionResult1 {
      get { return theMissionResult1_; }
      set {
        theMissionResult1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool GameHasBegun1 {
      get { return gameHasBegun1_; }
      set {
        gameHasBegun1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray TurnActorGUIDS1 {
      get { return turnActorGUIDS1_; }
      set {
        turnActorGUIDS1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGoodFaithEffort1 {
      get { return isGoodFaithEffort1_; }
      set {
        isGoodFaithEffort1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast gives null for any other type, and the typed overload returns false for null.
      return Equals(other as TurnDirectorDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TurnDirectorDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is equal without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the method returns false at the first
      // difference.
      if (SerializableIsInterleaved1 != other.SerializableIsInterleaved1) return false;
      if (HasPendingTurnActorActivateMessage1 != other.HasPendingTurnActorActivateMessage1) return false;
      if (HasCameraIntroCompleted1 != other.HasCameraIntroCompleted1) return false;
      if (HasDropshipAnimationCompleted1 != other.HasDropshipAnimationCompleted1) return false;
      if (HasMissionStartDialogCompleted1 != other.HasMissionStartDialogCompleted1) return false;
      // object.Equals is true when both are null and false when only one is; otherwise it defers
      // to FlattenedArray's own Equals.
      if (!object.Equals(TurnActors1, other.TurnActors1)) return false;
      if (!object.Equals(TurnEvents1, other.TurnEvents1)) return false;
      if (ActiveTurnActorIndex1 != other.ActiveTurnActorIndex1) return false;
      if (NumInspiredActionsTaken1 != other.NumInspiredActionsTaken1) return false;
      if (CurrentPhase1 != other.CurrentPhase1) return false;
      if (CurrentRound1 != other.CurrentRound1) return false;
      if (IsInterleavePending1 != other.IsInterleavePending1) return false;
      if (IsNonInterleavePending1 != other.IsNonInterleavePending1) return false;
      if (FirstPhase1 != other.FirstPhase1) return false;
      if (LastPhase1 != other.LastPhase1) return false;
      if (!object.Equals(TheMissionResult1, other.TheMissionResult1)) return false;
      if (GameHasBegun1 != other.GameHasBegun1) return false;
      if (!object.Equals(TurnActorGUIDS1, other.TurnActorGUIDS1)) return false;
      if (IsGoodFaithEffort1 != other.IsGoodFaithEffort1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so default fields leave the
      // hash unchanged and equal instances hash alike. For example, if only CurrentRound1 is 3,
      // the hash is 1 ^ 3 = 2. A true bool hashes to 1, so two true flags cancel each other out.
      int hash = 1;
      if (SerializableIsInterleaved1 != false) hash ^= SerializableIsInterleaved1.GetHashCode();
      if (HasPendingTurnActorActivateMessage1 != false) hash ^= HasPendingTurnActorActivateMessage1.GetHashCode();
      if (HasCameraIntroCompleted1 != false) hash ^= HasCameraIntroCompleted1.GetHashCode();
      if (HasDropshipAnimationCompleted1 != false) hash ^= HasDropshipAnimationCompleted1.GetHashCode();
      if (HasMissionStartDialogCompleted1 != false) hash ^= HasMissionStartDialogCompleted1.GetHashCode();
      // Tests the backing field for null before calling GetHashCode through the property.
      if (turnActors1_ != null) hash ^= TurnActors1.GetHashCode();
      if (turnEvents1_ != null) hash ^= TurnEvents1.GetHashCode();
      if (ActiveTurnActorIndex1 != 0) hash ^= ActiveTurnActorIndex1.GetHashCode();
      if (NumInspiredActionsTaken1 != 0) hash ^= NumInspiredActionsTaken1.GetHashCode();
      if (CurrentPhase1 != 0) hash ^= CurrentPhase1.GetHashCode();
      if (CurrentRound1 != 0) hash ^= CurrentRound1.GetHashCode();
      if (IsInterleavePending1 != false) hash ^= IsInterleavePending1.GetHashCode();
      if (IsNonInterleavePending1 != false) hash ^= IsNonInterleavePending1.GetHashCode();
      if (FirstPhase1 != 0) hash ^= FirstPhase1.GetHashCode();
      if (LastPhase1 != 0) hash ^= LastPhase1.GetHashCode();
      if (theMissionResult1_ != null) hash ^= TheMissionResult1.GetHashCode();
      if (GameHasBegun1 != false) hash ^= GameHasBegun1.GetHashCode();
      if (turnActorGUIDS1_ != null) hash ^= TurnActorGUIDS1.GetHashCode();
      if (IsGoodFaithEffort1 != false) hash ^= IsGoodFaithEffort1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, which is meant for
      // logs, not for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order, each as a raw tag followed by its value. A tag is the
    /// field number times 8 plus the wire type, so 8 means field 1 as a varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Default values are omitted, so an all-default instance writes zero bytes.
      if (SerializableIsInterleaved1 != false) {
        output.WriteRawTag(8);
        output.WriteBool(SerializableIsInterleaved1);
      }
      if (HasPendingTurnActorActivateMessage1 != false) {
        output.WriteRawTag(TheMissionResult1FieldNumber);
        output.WriteBool(HasPendingTurnActorActivateMessage1);
      }
      if (HasCameraIntroCompleted1 != false) {
        output.WriteRawTag(24);
        output.WriteBool(HasCameraIntroCompleted1);
      }
      if (HasDropshipAnimationCompleted1 != false) {
        output.WriteRawTag(32);
        output.WriteBool(HasDropshipAnimationCompleted1);
      }
      if (HasMissionStartDialogCompleted1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(HasMissionStartDialogCompleted1);
      }
      if (turnActors1_ != null) {
        // 50 = 6 × 8 + 2, which is field 6 with the length-delimited wire type; WriteMessage puts
        // the nested message's length before its bytes.
        output.WriteRawTag(50);
        output.WriteMessage(TurnActors1);
      }
      if (turnEvents1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(TurnEvents1);
      }
      if (ActiveTurnActorIndex1 != 0) {
        // 64 = 8 × 8 + 0, which is field 8 as a varint.
        output.WriteRawTag(64);
        output.WriteInt32(ActiveTurnActorIndex1);
      }
      if (NumInspiredActionsTaken1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(NumInspiredActionsTaken1);
      }
      if (CurrentPhase1 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(CurrentPhase1);
      }
      if (CurrentRound1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(CurrentRound1);
      }
      if (IsInterleavePending1 != false) {
        output.WriteRawTag(96);
        output.WriteBool(IsInterleavePending1);
      }
      if (IsNonInterleavePending1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(IsNonInterleavePending1);
      }
      if (FirstPhase1 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(FirstPhase1);
      }
      if (LastPhase1 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(LastPhase1);
      }
      if (theMissionResult1_ != null) {
        // Field 16, length-delimited, gives 16 × 8 + 2 = 130. Because 130 exceeds 127, its varint
        // form is the two bytes 130, 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(TheMissionResult1);
      }
      if (GameHasBegun1 != false) {
        // 17 × 8 + 0 = 136, which encodes as the two bytes 136, 1.
        output.WriteRawTag(136, 1);
        output.WriteBool(GameHasBegun1);
      }
      if (turnActorGUIDS1_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(TurnActorGUIDS1);
      }
      if (IsGoodFaithEffort1 != false) {
        // 19 × 8 + 0 = 152, which encodes as the two bytes 152, 1.
        output.WriteRawTag(152, 1);
        output.WriteBool(IsGoodFaithEffort1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SerializableIsInterleaved1 != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (HasPendingTurnActorActivateMessage1 != false) {
        size += 1 + 1;
      }
      if (HasCameraIntroCompleted1 != false) {
        size += 1 + 1;
      }
      if (HasDropshipAnimationCompleted1 != false) {
        size += 1 + 1;
      }
      if (HasMissionStartDialogCompleted1 != false) {
        size += 1 + 1;
      }
      if (turnActors1_ != null) {
        // ComputeMessageSize counts the nested body plus its own length prefix, and the 1 is the
        // tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TurnActors1);
      }
      if (turnEvents1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TurnEvents1);
      }
      if (ActiveTurnActorIndex1 != 0) {
        // The varint length of the value is 1 byte for 0 to 127, up to 5 for large positive
        // numbers, and 10 for any negative number.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActiveTurnActorIndex1);
      }
      if (NumInspiredActionsTaken1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumInspiredActionsTaken1);
      }
      if (CurrentPhase1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentPhase1);
      }
      if (CurrentRound1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentRound1);
      }
      if (IsInterleavePending1 != false) {
        size += 1 + 1;
      }
      if (IsNonInterleavePending1 != false) {
        size += 1 + 1;
      }
      if (FirstPhase1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FirstPhase1);
      }
      if (LastPhase1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastPhase1);
      }
      if (theMissionResult1_ != null) {
        // Fields 16 and up need two tag bytes, as traced in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TheMissionResult1);
      }
      if (GameHasBegun1 != false) {
        size += 2 + 1;
      }
      if (turnActorGUIDS1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TurnActorGUIDS1);
      }
      if (IsGoodFaithEffort1 != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TurnDirectorDataContract other) {
      if (other == null) {
        return;
      }
      if (other.SerializableIsInterleaved1 != false) {
        SerializableIsInterleaved1 = other.SerializableIsInterleaved1;
      }
      if (other.HasPendingTurnActorActivateMessage1 != false) {
        HasPendingTurnActorActivateMessage1 = other.HasPendingTurnActorActivateMessage1;
      }
      if (other.HasCameraIntroCompleted1 != false) {
        HasCameraIntroCompleted1 = other.HasCameraIntroCompleted1;
      }
      if (other.HasDropshipAnimationCompleted1 != false) {
        HasDropshipAnimationCompleted1 = other.HasDropshipAnimationCompleted1;
      }
      if (other.HasMissionStartDialogCompleted1 != false) {
        HasMissionStartDialogCompleted1 = other.HasMissionStartDialogCompleted1;
      }
      if (other.turnActors1_ != null) {
        // A missing nested message is created empty so the merge has a target, and an existing one
        // is merged into rather than replaced.
        if (turnActors1_ == null) {
          turnActors1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TurnActors1.MergeFrom(other.TurnActors1);
      }
      if (other.turnEvents1_ != null) {
        if (turnEvents1_ == null) {
          turnEvents1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TurnEvents1.MergeFrom(other.TurnEvents1);
      }
      if (other.ActiveTurnActorIndex1 != 0) {
        ActiveTurnActorIndex1 = other.ActiveTurnActorIndex1;
      }
      if (other.NumInspiredActionsTaken1 != 0) {
        NumInspiredActionsTaken1 = other.NumInspiredActionsTaken1;
      }
      if (other.CurrentPhase1 != 0) {
        CurrentPhase1 = other.CurrentPhase1;
      }
      if (other.CurrentRound1 != 0) {
        CurrentRound1 = other.CurrentRound1;
      }
      if (other.IsInterleavePending1 != false) {
        IsInterleavePending1 = other.IsInterleavePending1;
      }
      if (other.IsNonInterleavePending1 != false) {
        IsNonInterleavePending1 = other.IsNonInterleavePending1;
      }
      if (other.FirstPhase1 != 0) {
        FirstPhase1 = other.FirstPhase1;
      }
      if (other.LastPhase1 != 0) {
        LastPhase1 = other.LastPhase1;
      }
      if (other.theMissionResult1_ != null) {
        if (theMissionResult1_ == null) {
          theMissionResult1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        TheMissionResult1.MergeFrom(other.TheMissionResult1);
      }
      if (other.GameHasBegun1 != false) {
        GameHasBegun1 = other.GameHasBegun1;
      }
      if (other.turnActorGUIDS1_ != null) {
        if (turnActorGUIDS1_ == null) {
          turnActorGUIDS1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TurnActorGUIDS1.MergeFrom(other.TurnActorGUIDS1);
      }
      if (other.IsGoodFaithEffort1 != false) {
        IsGoodFaithEffort1 = other.IsGoodFaithEffort1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. A later value for the same scalar
      // field overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including a known field with an unexpected wire type, are skipped and
            // not kept, so writing the message again drops them.
            input.SkipLastField();
            break;
          case 8: {
            SerializableIsInterleaved1 = input.ReadBool();
            break;
          }
          case 16: {
            // 16 = 2 × 8 + 0, which is field 2 as a varint.
            HasPendingTurnActorActivateMessage1 = input.ReadBool();
            break;
          }
          case 24: {
            HasCameraIntroCompleted1 = input.ReadBool();
            break;
          }
          case 32: {
            HasDropshipAnimationCompleted1 = input.ReadBool();
            break;
          }
          case 40: {
            HasMissionStartDialogCompleted1 = input.ReadBool();
            break;
          }
          case 50: {
            // Repeated occurrences of a nested field are merged into the same instance instead of
            // replacing it.
            if (turnActors1_ == null) {
              turnActors1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(turnActors1_);
            break;
          }
          case 58: {
            if (turnEvents1_ == null) {
              turnEvents1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(turnEvents1_);
            break;
          }
          case 64: {
            // ReadInt32 reads a varint and keeps its low 32 bits, so a 10-byte negative written by
            // WriteTo comes back as the same negative value.
            ActiveTurnActorIndex1 = input.ReadInt32();
            break;
          }
          case 72: {
            NumInspiredActionsTaken1 = input.ReadInt32();
            break;
          }
          case 80: {
            CurrentPhase1 = input.ReadInt32();
            break;
          }
          case 88: {
            CurrentRound1 = input.ReadInt32();
            break;
          }
          case 96: {
            IsInterleavePending1 = input.ReadBool();
            break;
          }
          case 104: {
            IsNonInterleavePending1 = input.ReadBool();
            break;
          }
          case 112: {
            FirstPhase1 = input.ReadInt32();
            break;
          }
          case 120: {
            LastPhase1 = input.ReadInt32();
            break;
          }
          // A single case value of 130 works because ReadTag decodes the two-byte varint 130, 1
          // back into the number 130.
          case 130: {
            if (theMissionResult1_ == null) {
              theMissionResult1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(theMissionResult1_);
            break;
          }
          case 136: {
            GameHasBegun1 = input.ReadBool();
            break;
          }
          case 146: {
            if (turnActorGUIDS1_ == null) {
              turnActorGUIDS1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(turnActorGUIDS1_);
            break;
          }
          case 152: {
            IsGoodFaithEffort1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
