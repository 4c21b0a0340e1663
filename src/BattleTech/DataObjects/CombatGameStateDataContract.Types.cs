/*
 * Defines six protobuf messages nested in CombatGameStateDataContract.Types. In each one, a
 * field-number constant and a backing field feed WriteTo, CalculateSize, two MergeFrom overloads,
 * Clone, Equals and GetHashCode, and all of these walk the same fields in the same order. Values
 * go out through WriteTo, which skips any field at its proto3 default. They come back through
 * MergeFrom(CodedInputStream), driven by each type's Parser, which supplies a blank instance to
 * fill. Three of the messages hold nested NestedClass or FlattenedArray messages: for those, null
 * means absent, Clone calls the nested value's own Clone, and both merge paths create an empty
 * instance before merging into it. PosData and RotData carry only floats, written as fixed
 * four-byte values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed partial class CombatGameStateDataContract {

    /// <summary>Container for nested types declared in the CombatGameStateDataContract message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {

      /// <summary>
      /// A combat object named by GUID and its index in the save's item list.
      /// </summary>
      public sealed partial class CGS_Item_GUID_Index : pb::IMessage<CGS_Item_GUID_Index> {
        /// <summary>
        /// Each nested type keeps one static parser; its factory hands MessageParser a new empty
        /// instance per parse, which MergeFrom(CodedInputStream) then fills.
        /// </summary>
        private static readonly pb::MessageParser<CGS_Item_GUID_Index> _parser = new pb::MessageParser<CGS_Item_GUID_Index>(() => new CGS_Item_GUID_Index());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CGS_Item_GUID_Index> Parser { get { return _parser; } }

        /// <summary>
        /// The file descriptor data is not part of the project, so there is no descriptor; binary
        /// reading, writing, Clone and Equals never touch it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return null; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          // The interface member forwards to the static Descriptor, so IMessage callers get the
          // same null.
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CGS_Item_GUID_Index() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CGS_Item_GUID_Index(CGS_Item_GUID_Index other) : this() {
          // The fields are a string and an int, so this field copy already yields a clone that
          // shares nothing mutable with its source.
          gUID1_ = other.gUID1_;
          index1_ = other.index1_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CGS_Item_GUID_Index Clone() {
          return new CGS_Item_GUID_Index(this);
        }

        /// <summary>Field number for the "GUID1" field.</summary>
        public const int GUID1FieldNumber = 1;
        /// <summary>
        /// Starts as empty, not null; every Length check below relies on that.
        /// </summary>
        private string gUID1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string GUID1 {
          get { return gUID1_; }
          set {
            // CheckNotNull throws ArgumentNullException on null, keeping the non-null rule that
            // WriteTo, CalculateSize and GetHashCode depend on.
            gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "Index1" field.</summary>
        public const int Index1FieldNumber = 2;
        /// <summary>
        /// Zero is the default, so it is never written; a reader that finds no field 2 also gets 0,
        /// so index 0 round-trips with no bytes on the wire.
        /// </summary>
        private int index1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Index1 {
          get { return index1_; }
          set {
            index1_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // A non-matching type becomes null through as, and the typed overload returns false for
          // null.
          return Equals(other as CGS_Item_GUID_Index);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CGS_Item_GUID_Index other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Ordinal string equality for the GUID, then plain int comparison; both must match.
          if (GUID1 != other.GUID1) return false;
          if (Index1 != other.Index1) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Seeded with 1 and XORed with the hash of each non-default field; an instance with an
          // empty GUID and index 0 hashes to 1, matching how Equals treats defaults.
          int hash = 1;
          if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
          if (Index1 != 0) hash ^= Index1.GetHashCode();
          return hash;
        }

        /// <summary>
        /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
        /// its encoded size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return "CGS_Item_GUID_Index (" + CalculateSize() + " bytes)";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (GUID1.Length != 0) {
            // Tag 10 is (1 << 3) | 2: field 1 with the length-delimited wire type used for
            // strings.
            output.WriteRawTag(10);
            output.WriteString(GUID1);
          }
          if (Index1 != 0) {
            // Tag 16 is (2 << 3) | 0: field 2 as a varint.
            output.WriteRawTag(16);
            output.WriteInt32(Index1);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (GUID1.Length != 0) {
            // Tag byte, then the length varint, then the UTF-8 bytes; a 36-character ASCII GUID
            // takes 1 + 1 + 36 = 38 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
          }
          if (Index1 != 0) {
            // Varint cost grows with magnitude: 5 takes 1 + 1 = 2 bytes and 300 takes 1 + 2 = 3. A
            // negative index is sign-extended to 10 bytes, so -1 takes 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index1);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CGS_Item_GUID_Index other) {
          // Merging from null does nothing.
          if (other == null) {
            return;
          }
          // Only values that differ from the default are copied, so a merge can set GUID1 or
          // Index1 but can never clear them back to empty or 0.
          if (other.GUID1.Length != 0) {
            GUID1 = other.GUID1;
          }
          if (other.Index1 != 0) {
            Index1 = other.Index1;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag yields 0 at the end of the input, or at the end of the length limit when this
          // message is read as a nested one, and that ends the loop.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Any tag not matched below is skipped and not stored. That includes field 1 or 2
                // arriving with an unexpected wire type, since the case labels test the whole tag.
                input.SkipLastField();
                break;
              case 10: {
                // When a field repeats in the input, later values overwrite earlier ones.
                GUID1 = input.ReadString();
                break;
              }
              case 16: {
                Index1 = input.ReadInt32();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Round, phase and active team of the turn director, plus the director itself.
      /// </summary>
      public sealed partial class TurnDirectorAssorted : pb::IMessage<TurnDirectorAssorted> {
        /// <summary>
        /// Parser.ParseFrom creates the blank instance through this factory and then reads fields
        /// into it.
        /// </summary>
        private static readonly pb::MessageParser<TurnDirectorAssorted> _parser = new pb::MessageParser<TurnDirectorAssorted>(() => new TurnDirectorAssorted());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<TurnDirectorAssorted> Parser { get { return _parser; } }

        /// <summary>
        /// The file descriptor data is not part of the project, so there is no descriptor; binary
        /// reading, writing, Clone and Equals never touch it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return null; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TurnDirectorAssorted() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TurnDirectorAssorted(TurnDirectorAssorted other) : this() {
          // The four scalar fields are copied by value.
          currentRound1_ = other.currentRound1_;
          currentPhase1_ = other.currentPhase1_;
          activeTurnActorIndex1_ = other.activeTurnActorIndex1_;
          isInterleaved1_ = other.isInterleaved1_;
          // The director goes through the property setter with NestedClass.Clone, so the copy does
          // not share the nested object; a null source leaves the field null, meaning absent.
          TurnDirector1 = other.turnDirector1_ != null ? other.TurnDirector1.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TurnDirectorAssorted Clone() {
          return new TurnDirectorAssorted(this);
        }

        /// <summary>Field number for the "CurrentRound1" field.</summary>
        public const int CurrentRound1FieldNumber = 1;
        /// <summary>
        /// Round, phase and actor index are int32 fields for which 0 is both the default and the
        /// value left off the wire.
        /// </summary>
        private int currentRound1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CurrentRound1 {
          get { return currentRound1_; }
          set {
            currentRound1_ = value;
          }
        }

        /// <summary>Field number for the "CurrentPhase1" field.</summary>
        public const int CurrentPhase1FieldNumber = 2;
        private int currentPhase1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CurrentPhase1 {
          get { return currentPhase1_; }
          set {
            currentPhase1_ = value;
          }
        }

        /// <summary>Field number for the "ActiveTurnActorIndex1" field.</summary>
        public const int ActiveTurnActorIndex1FieldNumber = 3;
        private int activeTurnActorIndex1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ActiveTurnActorIndex1 {
          get { return activeTurnActorIndex1_; }
          set {
            activeTurnActorIndex1_ = value;
          }
        }

        /// <summary>Field number for the "IsInterleaved1" field.</summary>
        public const int IsInterleaved1FieldNumber = 4;
        /// <summary>
        /// False is the default and is omitted from output.
        /// </summary>
        private bool isInterleaved1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsInterleaved1 {
          get { return isInterleaved1_; }
          set {
            isInterleaved1_ = value;
          }
        }

        /// <summary>Field number for the "TurnDirector1" field.</summary>
        public const int TurnDirector1FieldNumber = 5;
        /// <summary>
        /// A message-typed field: null means absent, and any non-null instance, even an empty one,
        /// counts as present and is written.
        /// </summary>
        private global::BattleTech.DataObjects.NestedClass turnDirector1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BattleTech.DataObjects.NestedClass TurnDirector1 {
          get { return turnDirector1_; }
          set {
            // Unlike the string setters, there is no null check here; assigning null clears the
            // field.
            turnDirector1_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as TurnDirectorAssorted);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(TurnDirectorAssorted other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (CurrentRound1 != other.CurrentRound1) return false;
          if (CurrentPhase1 != other.CurrentPhase1) return false;
          if (ActiveTurnActorIndex1 != other.ActiveTurnActorIndex1) return false;
          if (IsInterleaved1 != other.IsInterleaved1) return false;
          // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers
          // to NestedClass's Equals.
          if (!object.Equals(TurnDirector1, other.TurnDirector1)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Scalars join the hash only when non-default, and the director only when non-null, so a
          // fresh instance hashes to 1.
          int hash = 1;
          if (CurrentRound1 != 0) hash ^= CurrentRound1.GetHashCode();
          if (CurrentPhase1 != 0) hash ^= CurrentPhase1.GetHashCode();
          if (ActiveTurnActorIndex1 != 0) hash ^= ActiveTurnActorIndex1.GetHashCode();
          if (IsInterleaved1 != false) hash ^= IsInterleaved1.GetHashCode();
          if (turnDirector1_ != null) hash ^= TurnDirector1.GetHashCode();
          return hash;
        }

        /// <summary>
        /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
        /// its encoded size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return "TurnDirectorAssorted (" + CalculateSize() + " bytes)";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (CurrentRound1 != 0) {
            // Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0 (varint): (n << 3) | 0.
            output.WriteRawTag(8);
            output.WriteInt32(CurrentRound1);
          }
          if (CurrentPhase1 != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(CurrentPhase1);
          }
          if (ActiveTurnActorIndex1 != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(ActiveTurnActorIndex1);
          }
          if (IsInterleaved1 != false) {
            output.WriteRawTag(32);
            // A bool is written as a single varint byte, 1 for true; false never reaches here.
            output.WriteBool(IsInterleaved1);
          }
          if (turnDirector1_ != null) {
            // Tag 42 is (5 << 3) | 2; WriteMessage emits the nested message's size as a varint
            // prefix and then its fields.
            output.WriteRawTag(42);
            output.WriteMessage(TurnDirector1);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (CurrentRound1 != 0) {
            // CurrentRound1 = 3 costs 1 + 1 = 2 bytes. Values from 128 up to 16383 need a two-byte
            // varint, so 200 costs 3.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentRound1);
          }
          if (CurrentPhase1 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentPhase1);
          }
          if (ActiveTurnActorIndex1 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActiveTurnActorIndex1);
          }
          if (IsInterleaved1 != false) {
            // Fixed cost: one tag byte and one value byte.
            size += 1 + 1;
          }
          if (turnDirector1_ != null) {
            // ComputeMessageSize covers the length prefix plus the nested CalculateSize, so even
            // an empty director adds 1 + 1 = 2 bytes.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(TurnDirector1);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(TurnDirectorAssorted other) {
          if (other == null) {
            return;
          }
          // Scalars are copied only when other holds a non-default value; merging a message with
          // round 0 keeps this instance's round.
          if (other.CurrentRound1 != 0) {
            CurrentRound1 = other.CurrentRound1;
          }
          if (other.CurrentPhase1 != 0) {
            CurrentPhase1 = other.CurrentPhase1;
          }
          if (other.ActiveTurnActorIndex1 != 0) {
            ActiveTurnActorIndex1 = other.ActiveTurnActorIndex1;
          }
          if (other.IsInterleaved1 != false) {
            IsInterleaved1 = other.IsInterleaved1;
          }
          // An existing director is merged into, not replaced, so any field that other's director
          // leaves at its default keeps its current value.
          if (other.turnDirector1_ != null) {
            if (turnDirector1_ == null) {
              // A target is created before merging, so this instance never holds a reference to
              // other's director.
              turnDirector1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            TurnDirector1.MergeFrom(other.TurnDirector1);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Fields may arrive in any order and any number of times; each case handles one tag and
          // the loop goes on.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                CurrentRound1 = input.ReadInt32();
                break;
              }
              case 16: {
                CurrentPhase1 = input.ReadInt32();
                break;
              }
              case 24: {
                ActiveTurnActorIndex1 = input.ReadInt32();
                break;
              }
              case 32: {
                IsInterleaved1 = input.ReadBool();
                break;
              }
              case 42: {
                // Repeated occurrences of field 5 merge into the same director rather than
                // replacing it, as protobuf defines for embedded messages.
                if (turnDirector1_ == null) {
                  turnDirector1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                // ReadMessage reads the length prefix and limits the nested read to that many
                // bytes, so the nested loop's ReadTag returns 0 at the end of the director.
                input.ReadMessage(turnDirector1_);
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// The item registry summary, laid out as ItemRegistryDataContract.
      /// </summary>
      public sealed partial class ItemRegistryData : pb::IMessage<ItemRegistryData> {
        /// <summary>
        /// Shared static parser whose factory supplies the empty instance that each parse fills.
        /// </summary>
        private static readonly pb::MessageParser<ItemRegistryData> _parser = new pb::MessageParser<ItemRegistryData>(() => new ItemRegistryData());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ItemRegistryData> Parser { get { return _parser; } }

        /// <summary>
        /// The file descriptor data is not part of the project, so there is no descriptor; binary
        /// reading, writing, Clone and Equals never touch it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return null; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemRegistryData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemRegistryData(ItemRegistryData other) : this() {
          // The count is copied by value; the two arrays are copied below through their own Clone.
          itemsByGuidCount1_ = other.itemsByGuidCount1_;
          // Cloning through FlattenedArray.Clone, rather than copying the reference, keeps the
          // copy from sharing the array object; a null array stays null.
          DebugItemsByGuidKeys1 = other.debugItemsByGuidKeys1_ != null ? other.DebugItemsByGuidKeys1.Clone() : null;
          DebugItemsByGuidValueTypes1 = other.debugItemsByGuidValueTypes1_ != null ? other.DebugItemsByGuidValueTypes1.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemRegistryData Clone() {
          return new ItemRegistryData(this);
        }

        /// <summary>Field number for the "ItemsByGuidCount1" field.</summary>
        public const int ItemsByGuidCount1FieldNumber = 1;
        /// <summary>
        /// An int32 count; nothing in this class checks it against the contents of the two arrays.
        /// </summary>
        private int itemsByGuidCount1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ItemsByGuidCount1 {
          get { return itemsByGuidCount1_; }
          set {
            itemsByGuidCount1_ = value;
          }
        }

        /// <summary>Field number for the "DebugItemsByGuidKeys1" field.</summary>
        public const int DebugItemsByGuidKeys1FieldNumber = 2;
        /// <summary>
        /// Null means the keys array is absent; a non-null one is always written, even if empty.
        /// </summary>
        private global::BattleTech.DataObjects.FlattenedArray debugItemsByGuidKeys1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BattleTech.DataObjects.FlattenedArray DebugItemsByGuidKeys1 {
          get { return debugItemsByGuidKeys1_; }
          set {
            // The setter accepts null, which removes the field from the output.
            debugItemsByGuidKeys1_ = value;
          }
        }

        /// <summary>Field number for the "DebugItemsByGuidValueTypes1" field.</summary>
        public const int DebugItemsByGuidValueTypes1FieldNumber = 3;
        private global::BattleTech.DataObjects.FlattenedArray debugItemsByGuidValueTypes1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BattleTech.DataObjects.FlattenedArray DebugItemsByGuidValueTypes1 {
          get { return debugItemsByGuidValueTypes1_; }
          set {
            debugItemsByGuidValueTypes1_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as ItemRegistryData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ItemRegistryData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ItemsByGuidCount1 != other.ItemsByGuidCount1) return false;
          // Each array is compared through object.Equals, so two nulls match; otherwise
          // FlattenedArray's own Equals decides.
          if (!object.Equals(DebugItemsByGuidKeys1, other.DebugItemsByGuidKeys1)) return false;
          if (!object.Equals(DebugItemsByGuidValueTypes1, other.DebugItemsByGuidValueTypes1)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only a non-zero count and non-null arrays enter the hash; an empty registry with no
          // arrays hashes to 1.
          if (ItemsByGuidCount1 != 0) hash ^= ItemsByGuidCount1.GetHashCode();
          if (debugItemsByGuidKeys1_ != null) hash ^= DebugItemsByGuidKeys1.GetHashCode();
          if (debugItemsByGuidValueTypes1_ != null) hash ^= DebugItemsByGuidValueTypes1.GetHashCode();
          return hash;
        }

        /// <summary>
        /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
        /// its encoded size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return "ItemRegistryData (" + CalculateSize() + " bytes)";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (ItemsByGuidCount1 != 0) {
            // Tag 8 is field 1 as a varint.
            output.WriteRawTag(8);
            output.WriteInt32(ItemsByGuidCount1);
          }
          if (debugItemsByGuidKeys1_ != null) {
            // Tag 18 is (2 << 3) | 2: the keys array as a length-delimited nested message.
            output.WriteRawTag(18);
            output.WriteMessage(DebugItemsByGuidKeys1);
          }
          if (debugItemsByGuidValueTypes1_ != null) {
            // Tag 26 is (3 << 3) | 2 for the value-types array.
            output.WriteRawTag(26);
            output.WriteMessage(DebugItemsByGuidValueTypes1);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (ItemsByGuidCount1 != 0) {
            // A count of 50 takes 1 + 1 = 2 bytes; a count of 1000 takes 1 + 2 = 3.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemsByGuidCount1);
          }
          if (debugItemsByGuidKeys1_ != null) {
            // Tag byte plus the nested size and its length prefix; an empty array costs 2 bytes.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(DebugItemsByGuidKeys1);
          }
          if (debugItemsByGuidValueTypes1_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(DebugItemsByGuidValueTypes1);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ItemRegistryData other) {
          if (other == null) {
            return;
          }
          // A zero count in other leaves this count unchanged.
          if (other.ItemsByGuidCount1 != 0) {
            ItemsByGuidCount1 = other.ItemsByGuidCount1;
          }
          if (other.debugItemsByGuidKeys1_ != null) {
            // Creating a local array when none exists and merging into it keeps this instance from
            // aliasing other's array.
            if (debugItemsByGuidKeys1_ == null) {
              debugItemsByGuidKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            DebugItemsByGuidKeys1.MergeFrom(other.DebugItemsByGuidKeys1);
          }
          if (other.debugItemsByGuidValueTypes1_ != null) {
            if (debugItemsByGuidValueTypes1_ == null) {
              debugItemsByGuidValueTypes1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            DebugItemsByGuidValueTypes1.MergeFrom(other.DebugItemsByGuidValueTypes1);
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
                // Later occurrences of field 1 replace earlier ones.
                ItemsByGuidCount1 = input.ReadInt32();
                break;
              }
              case 18: {
                // The array is created the first time tag 18 is seen; further occurrences merge
                // into it.
                if (debugItemsByGuidKeys1_ == null) {
                  debugItemsByGuidKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
                }
                input.ReadMessage(debugItemsByGuidKeys1_);
                break;
              }
              case 26: {
                if (debugItemsByGuidValueTypes1_ == null) {
                  debugItemsByGuidValueTypes1_ = new global::BattleTech.DataObjects.FlattenedArray();
                }
                // ReadMessage bounds the nested read by the length prefix before FlattenedArray
                // parses its own fields.
                input.ReadMessage(debugItemsByGuidValueTypes1_);
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// A position (camera controller).
      /// </summary>
      public sealed partial class PosData : pb::IMessage<PosData> {
        /// <summary>
        /// One parser is shared by all reads; each parse starts from the all-zero position the
        /// factory creates.
        /// </summary>
        private static readonly pb::MessageParser<PosData> _parser = new pb::MessageParser<PosData>(() => new PosData());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<PosData> Parser { get { return _parser; } }

        /// <summary>
        /// The file descriptor data is not part of the project, so there is no descriptor; binary
        /// reading, writing, Clone and Equals never touch it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return null; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public PosData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public PosData(PosData other) : this() {
          // Floats are values, so these three assignments make a complete copy.
          x1_ = other.x1_;
          y1_ = other.y1_;
          z1_ = other.z1_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public PosData Clone() {
          return new PosData(this);
        }

        /// <summary>Field number for the "X1" field.</summary>
        public const int X1FieldNumber = 1;
        /// <summary>
        /// 0 is the default: a coordinate of exactly 0 is not written, and a reader that finds no
        /// field 1 also gets 0.
        /// </summary>
        private float x1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float X1 {
          get { return x1_; }
          set {
            x1_ = value;
          }
        }

        /// <summary>Field number for the "Y1" field.</summary>
        public const int Y1FieldNumber = 2;
        private float y1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Y1 {
          get { return y1_; }
          set {
            y1_ = value;
          }
        }

        /// <summary>Field number for the "Z1" field.</summary>
        public const int Z1FieldNumber = 3;
        private float z1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Z1 {
          get { return z1_; }
          set {
            z1_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as PosData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(PosData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // BitwiseSingleEqualityComparer compares the raw bits. A NaN equals a NaN with the same
          // bits, although NaN == NaN is false, and 0 and -0 differ.
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X1, other.X1)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y1, other.Y1)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Z1, other.Z1)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // float.GetHashCode of each non-zero coordinate is XORed into a seed of 1, so the origin
          // hashes to 1.
          if (X1 != 0F) hash ^= X1.GetHashCode();
          if (Y1 != 0F) hash ^= Y1.GetHashCode();
          if (Z1 != 0F) hash ^= Z1.GetHashCode();
          return hash;
        }

        /// <summary>
        /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
        /// its encoded size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return "PosData (" + CalculateSize() + " bytes)";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (X1 != 0F) {
            // Tag 13 is (1 << 3) | 5, wire type 5 being fixed 32-bit; tags 21 and 29 encode fields
            // 2 and 3 the same way.
            output.WriteRawTag(13);
            // WriteFloat writes the four IEEE single-precision bytes little-endian, whatever the
            // value.
            output.WriteFloat(X1);
          }
          if (Y1 != 0F) {
            output.WriteRawTag(21);
            output.WriteFloat(Y1);
          }
          if (Z1 != 0F) {
            output.WriteRawTag(29);
            output.WriteFloat(Z1);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (X1 != 0F) {
            // Fixed width: one tag byte plus four data bytes per non-zero coordinate, so a
            // position with all three non-zero is 15 bytes and the origin is 0.
            size += 1 + 4;
          }
          if (Y1 != 0F) {
            size += 1 + 4;
          }
          if (Z1 != 0F) {
            size += 1 + 4;
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(PosData other) {
          if (other == null) {
            return;
          }
          // A zero in other never overwrites: merging (5, 0, 2) into (1, 7, 1) gives (5, 7, 2).
          if (other.X1 != 0F) {
            X1 = other.X1;
          }
          if (other.Y1 != 0F) {
            Y1 = other.Y1;
          }
          if (other.Z1 != 0F) {
            Z1 = other.Z1;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Tag 0 ends the loop, at the end of the input or of the nested length limit.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 13: {
                // ReadFloat reads exactly four bytes, matching the fixed width that CalculateSize
                // counts.
                X1 = input.ReadFloat();
                break;
              }
              case 21: {
                Y1 = input.ReadFloat();
                break;
              }
              case 29: {
                Z1 = input.ReadFloat();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// A rotation quaternion (camera controller).
      /// </summary>
      public sealed partial class RotData : pb::IMessage<RotData> {
        /// <summary>
        /// Static parser; its factory's empty instance has all four components at 0.
        /// </summary>
        private static readonly pb::MessageParser<RotData> _parser = new pb::MessageParser<RotData>(() => new RotData());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<RotData> Parser { get { return _parser; } }

        /// <summary>
        /// The file descriptor data is not part of the project, so there is no descriptor; binary
        /// reading, writing, Clone and Equals never touch it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return null; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RotData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RotData(RotData other) : this() {
          // Four floats are copied by value, so the clone is independent.
          x1_ = other.x1_;
          y1_ = other.y1_;
          z1_ = other.z1_;
          w1_ = other.w1_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RotData Clone() {
          return new RotData(this);
        }

        /// <summary>Field number for the "X1" field.</summary>
        public const int X1FieldNumber = 1;
        private float x1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float X1 {
          get { return x1_; }
          set {
            x1_ = value;
          }
        }

        /// <summary>Field number for the "Y1" field.</summary>
        public const int Y1FieldNumber = 2;
        private float y1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Y1 {
          get { return y1_; }
          set {
            y1_ = value;
          }
        }

        /// <summary>Field number for the "Z1" field.</summary>
        public const int Z1FieldNumber = 3;
        private float z1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Z1 {
          get { return z1_; }
          set {
            z1_ = value;
          }
        }

        /// <summary>Field number for the "W1" field.</summary>
        public const int W1FieldNumber = 4;
        /// <summary>
        /// W1 is field 4; for (0, 0, 0, 1), commonly the identity rotation, only W1 is written,
        /// costing 5 bytes.
        /// </summary>
        private float w1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float W1 {
          get { return w1_; }
          set {
            w1_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as RotData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(RotData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Each component is compared bitwise, so q and -q, which describe the same rotation,
          // still compare unequal.
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X1, other.X1)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y1, other.Y1)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Z1, other.Z1)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(W1, other.W1)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Zero components are left out of the hash, in step with their absence from the output.
          if (X1 != 0F) hash ^= X1.GetHashCode();
          if (Y1 != 0F) hash ^= Y1.GetHashCode();
          if (Z1 != 0F) hash ^= Z1.GetHashCode();
          if (W1 != 0F) hash ^= W1.GetHashCode();
          return hash;
        }

        /// <summary>
        /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
        /// its encoded size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return "RotData (" + CalculateSize() + " bytes)";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (X1 != 0F) {
            // Tags 13, 21, 29 and 37 are fields 1 to 4 with wire type 5, fixed 32-bit: (n << 3) |
            // 5.
            output.WriteRawTag(13);
            output.WriteFloat(X1);
          }
          if (Y1 != 0F) {
            output.WriteRawTag(21);
            output.WriteFloat(Y1);
          }
          if (Z1 != 0F) {
            output.WriteRawTag(29);
            output.WriteFloat(Z1);
          }
          if (W1 != 0F) {
            output.WriteRawTag(37);
            output.WriteFloat(W1);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          // Five bytes per non-zero component; a rotation with all four non-zero is 20 bytes.
          if (X1 != 0F) {
            size += 1 + 4;
          }
          if (Y1 != 0F) {
            size += 1 + 4;
          }
          if (Z1 != 0F) {
            size += 1 + 4;
          }
          if (W1 != 0F) {
            size += 1 + 4;
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(RotData other) {
          if (other == null) {
            return;
          }
          // Components equal to 0 in other are skipped: merging (0, 0, 0.7, 0.7) into (0.1, 0.2,
          // 0.3, 0.9) gives (0.1, 0.2, 0.7, 0.7).
          if (other.X1 != 0F) {
            X1 = other.X1;
          }
          if (other.Y1 != 0F) {
            Y1 = other.Y1;
          }
          if (other.Z1 != 0F) {
            Z1 = other.Z1;
          }
          if (other.W1 != 0F) {
            W1 = other.W1;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Components may arrive in any order; a missing one keeps its current value, which is 0
          // on a fresh instance.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 13: {
                X1 = input.ReadFloat();
                break;
              }
              case 21: {
                Y1 = input.ReadFloat();
                break;
              }
              case 29: {
                Z1 = input.ReadFloat();
                break;
              }
              case 37: {
                // Tag 37 carries W1 as four fixed bytes.
                W1 = input.ReadFloat();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// The effect manager state, laid out as EffectManagerDataContract plus its effects.
      /// </summary>
      public sealed partial class EffectManagerData : pb::IMessage<EffectManagerData> {
        /// <summary>
        /// Factory for the blank instances that Parser fills.
        /// </summary>
        private static readonly pb::MessageParser<EffectManagerData> _parser = new pb::MessageParser<EffectManagerData>(() => new EffectManagerData());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<EffectManagerData> Parser { get { return _parser; } }

        /// <summary>
        /// The file descriptor data is not part of the project, so there is no descriptor; binary
        /// reading, writing, Clone and Equals never touch it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return null; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EffectManagerData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EffectManagerData(EffectManagerData other) : this() {
          // The GUID string, the flag and the two ints are copied by value or by immutable
          // reference.
          gUID1_ = other.gUID1_;
          isActive1_ = other.isActive1_;
          currentRound1_ = other.currentRound1_;
          currentPhase1_ = other.currentPhase1_;
          // Effects1 is cloned through FlattenedArray.Clone; a null source stays null.
          Effects1 = other.effects1_ != null ? other.Effects1.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EffectManagerData Clone() {
          return new EffectManagerData(this);
        }

        /// <summary>Field number for the "GUID1" field.</summary>
        public const int GUID1FieldNumber = 1;
        /// <summary>
        /// Empty, never null; the Length checks depend on it.
        /// </summary>
        private string gUID1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string GUID1 {
          get { return gUID1_; }
          set {
            // Null is refused with ArgumentNullException.
            gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "IsActive1" field.</summary>
        public const int IsActive1FieldNumber = 2;
        /// <summary>
        /// False is the default, so an inactive manager writes no field 2.
        /// </summary>
        private bool isActive1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsActive1 {
          get { return isActive1_; }
          set {
            isActive1_ = value;
          }
        }

        /// <summary>Field number for the "CurrentRound1" field.</summary>
        public const int CurrentRound1FieldNumber = 3;
        private int currentRound1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CurrentRound1 {
          get { return currentRound1_; }
          set {
            currentRound1_ = value;
          }
        }

        /// <summary>Field number for the "CurrentPhase1" field.</summary>
        public const int CurrentPhase1FieldNumber = 4;
        private int currentPhase1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CurrentPhase1 {
          get { return currentPhase1_; }
          set {
            currentPhase1_ = value;
          }
        }

        /// <summary>Field number for the "Effects1" field.</summary>
        public const int Effects1FieldNumber = 5;
        /// <summary>
        /// Null means no effects field at all; a non-null but empty array is still written.
        /// </summary>
        private global::BattleTech.DataObjects.FlattenedArray effects1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BattleTech.DataObjects.FlattenedArray Effects1 {
          get { return effects1_; }
          set {
            // No null check; null removes the field.
            effects1_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as EffectManagerData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(EffectManagerData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // All five fields must match, with the effects array compared by its own Equals.
          if (GUID1 != other.GUID1) return false;
          if (IsActive1 != other.IsActive1) return false;
          if (CurrentRound1 != other.CurrentRound1) return false;
          if (CurrentPhase1 != other.CurrentPhase1) return false;
          if (!object.Equals(Effects1, other.Effects1)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Example: GUID "e1" with IsActive1 true and the rest at defaults hashes to 1 ^
          // "e1".GetHashCode() ^ true.GetHashCode().
          if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
          if (IsActive1 != false) hash ^= IsActive1.GetHashCode();
          if (CurrentRound1 != 0) hash ^= CurrentRound1.GetHashCode();
          if (CurrentPhase1 != 0) hash ^= CurrentPhase1.GetHashCode();
          if (effects1_ != null) hash ^= Effects1.GetHashCode();
          return hash;
        }

        /// <summary>
        /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
        /// its encoded size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return "EffectManagerData (" + CalculateSize() + " bytes)";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (GUID1.Length != 0) {
            // Fields go out in number order: tag 10 for the string, tags 16, 24 and 32 for
            // varints, tag 42 for the nested message.
            output.WriteRawTag(10);
            output.WriteString(GUID1);
          }
          if (IsActive1 != false) {
            output.WriteRawTag(16);
            output.WriteBool(IsActive1);
          }
          if (CurrentRound1 != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(CurrentRound1);
          }
          if (CurrentPhase1 != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(CurrentPhase1);
          }
          if (effects1_ != null) {
            // Tag 42 is (5 << 3) | 2; the array goes out length-prefixed.
            output.WriteRawTag(42);
            output.WriteMessage(Effects1);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (GUID1.Length != 0) {
            // For GUID "abc": 1 tag byte + 1 length byte + 3 data bytes = 5.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
          }
          if (IsActive1 != false) {
            // True costs 2 bytes: the tag and the value.
            size += 1 + 1;
          }
          if (CurrentRound1 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentRound1);
          }
          if (CurrentPhase1 != 0) {
            // CurrentPhase1 = 2 costs 2 bytes; a negative phase would cost 11, because of sign
            // extension to ten bytes.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentPhase1);
          }
          if (effects1_ != null) {
            // Includes the array's length prefix, so an empty array still adds 2 bytes.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Effects1);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(EffectManagerData other) {
          if (other == null) {
            return;
          }
          // Only non-default values in other are copied; an empty GUID, a false flag or a zero
          // round or phase in other leaves this instance's values in place.
          if (other.GUID1.Length != 0) {
            GUID1 = other.GUID1;
          }
          if (other.IsActive1 != false) {
            IsActive1 = other.IsActive1;
          }
          if (other.CurrentRound1 != 0) {
            CurrentRound1 = other.CurrentRound1;
          }
          if (other.CurrentPhase1 != 0) {
            CurrentPhase1 = other.CurrentPhase1;
          }
          if (other.effects1_ != null) {
            // A local array is created if missing, then other's array is merged in, so this
            // instance keeps its own object.
            if (effects1_ == null) {
              effects1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            Effects1.MergeFrom(other.Effects1);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Reads until tag 0; unknown or mistyped tags are skipped and dropped.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 10: {
                // Later GUID values on the wire replace earlier ones.
                GUID1 = input.ReadString();
                break;
              }
              case 16: {
                IsActive1 = input.ReadBool();
                break;
              }
              case 24: {
                CurrentRound1 = input.ReadInt32();
                break;
              }
              case 32: {
                CurrentPhase1 = input.ReadInt32();
                break;
              }
              case 42: {
                // Created on the first tag 42; later tag-42 chunks merge into the same array.
                if (effects1_ == null) {
                  effects1_ = new global::BattleTech.DataObjects.FlattenedArray();
                }
                // The nested read is limited to the length prefix, after which this loop resumes
                // with the next outer tag.
                input.ReadMessage(effects1_);
                break;
              }
            }
          }
        }

      }

    }

  }

}

#endregion Designer generated code
