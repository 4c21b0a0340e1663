    #pragma warning disable 1591, 0612, 3021
    #region Designer generated code

    using pb = global::Google.Protobuf;
    using pbc = global::Google.Protobuf.Collections;
    using pbr = global::Google.Protobuf.Reflection;
    using scg = global::System.Collections.Generic;
    namespace BattleTech.DataObjects {

        #region Messages
        /// <summary>
        /// Message with eight fields, numbered 1 to 8, every one of them a string, an int or a
        /// uint, and every public property marked Obsolete, so outside callers get warnings while
        /// the class's own methods still read them.
        /// </summary>
        public sealed class DisconnectNetworkMessageDataContract : pb::IMessage<DisconnectNetworkMessageDataContract> {
          /// <summary>
          /// The parser's factory builds an empty instance, and the parser then fills it through
          /// MergeFrom(CodedInputStream).
          /// </summary>
          private static readonly pb::MessageParser<DisconnectNetworkMessageDataContract> _parser = new pb::MessageParser<DisconnectNetworkMessageDataContract>(() => new DisconnectNetworkMessageDataContract());
          /// <summary>
          /// Shared static parser, the usual entry point for turning bytes into this type.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public static pb::MessageParser<DisconnectNetworkMessageDataContract> Parser { get { return _parser; } }

          /// <summary>
          /// Index 315 selects this type's entry from the message list of
          /// DataObjectsReflection.Descriptor; the lobby type below reads the next index, 316.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public static pbr::MessageDescriptor Descriptor {
            get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[315]; }
          }

          /// <summary>
          /// Explicit IMessage implementation that returns the same static descriptor, so
          /// reflection works through the interface as well.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
          }

          /// <summary>
          /// Leaves strings as "" and numbers as 0, which every method treats as "field not set".
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public DisconnectNetworkMessageDataContract() {
          }

          /// <summary>
          /// Copy constructor used by Clone; it copies the backing fields directly and skips the
          /// null-checking setters, because the source's fields are already non-null.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public DisconnectNetworkMessageDataContract(DisconnectNetworkMessageDataContract other) : this() {
            // Strings are immutable, so the copy and the original can share the same string
            // instances.
            playFabID1_ = other.playFabID1_;
            playerSlot1_ = other.playerSlot1_;
            disconnectReason1_ = other.disconnectReason1_;
            destinationServerToken1_ = other.destinationServerToken1_;
            clientToken1_ = other.clientToken1_;
            messageID1_ = other.messageID1_;
            senderID1_ = other.senderID1_;
            playerID1_ = other.playerID1_;
          }

          /// <summary>
          /// Returns an independent copy by way of the copy constructor.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public DisconnectNetworkMessageDataContract Clone() {
            return new DisconnectNetworkMessageDataContract(this);
          }

          /// <summary>Field number for the "PlayFabID1" field.</summary>
          public const int PlayFabID1FieldNumber = 1;
          /// <summary>
          /// Starts as "" rather than null, so Length tests elsewhere never need a null check.
          /// </summary>
          private string playFabID1_ = "";
          [global::System.ObsoleteAttribute]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public string PlayFabID1 {
            get { return playFabID1_; }
            set {
              // CheckNotNull throws ArgumentNullException on null, which keeps the field non-null;
              // assign "" to clear the value instead.
              playFabID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          /// <summary>Field number for the "PlayerSlot1" field.</summary>
          public const int PlayerSlot1FieldNumber = 2;
          /// <summary>
          /// Zero means absent: it is neither written nor hashed, and it never overrides a value
          /// during a merge.
          /// </summary>
          private int playerSlot1_;
          [global::System.ObsoleteAttribute]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public int PlayerSlot1 {
            get { return playerSlot1_; }
            set {
              playerSlot1_ = value;
            }
          }

          /// <summary>Field number for the "DisconnectReason1" field.</summary>
          public const int DisconnectReason1FieldNumber = 3;
          private string disconnectReason1_ = "";
          [global::System.ObsoleteAttribute]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public string DisconnectReason1 {
            get { return disconnectReason1_; }
            set {
              disconnectReason1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          /// <summary>Field number for the "DestinationServerToken1" field.</summary>
          public const int DestinationServerToken1FieldNumber = 4;
          private string destinationServerToken1_ = "";
          [global::System.ObsoleteAttribute]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public string DestinationServerToken1 {
            get { return destinationServerToken1_; }
            set {
              destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          /// <summary>Field number for the "ClientToken1" field.</summary>
          public const int ClientToken1FieldNumber = 5;
          private string clientToken1_ = "";
          [global::System.ObsoleteAttribute]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public string ClientToken1 {
            get { return clientToken1_; }
            set {
              clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          /// <summary>Field number for the "MessageID1" field.</summary>
          public const int MessageID1FieldNumber = 6;
          /// <summary>
          /// Unsigned, so WriteUInt32 encodes it as a plain varint with no sign extension; 0 is not
          /// sent.
          /// </summary>
          private uint messageID1_;
          [global::System.ObsoleteAttribute]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public uint MessageID1 {
            get { return messageID1_; }
            set {
              messageID1_ = value;
            }
          }

          /// <summary>Field number for the "SenderID1" field.</summary>
          public const int SenderID1FieldNumber = 7;
          private string senderID1_ = "";
          [global::System.ObsoleteAttribute]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public string SenderID1 {
            get { return senderID1_; }
            set {
              senderID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          /// <summary>Field number for the "PlayerID1" field.</summary>
          public const int PlayerID1FieldNumber = 8;
          private string playerID1_ = "";
          [global::System.ObsoleteAttribute]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public string PlayerID1 {
            get { return playerID1_; }
            set {
              playerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          /// <summary>
          /// The "as" cast yields null for a null argument or any other type, and the typed
          /// overload then returns false.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override bool Equals(object other) {
            return Equals(other as DisconnectNetworkMessageDataContract);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool Equals(DisconnectNetworkMessageDataContract other) {
            // A null argument is never equal to an instance.
            if (ReferenceEquals(other, null)) {
              return false;
            }
            // Same reference: short-cut that skips the field-by-field comparison.
            if (ReferenceEquals(other, this)) {
              return true;
            }
            // String != is an ordinal, case-sensitive comparison, so "A" and "a" make the messages
            // unequal.
            if (PlayFabID1 != other.PlayFabID1) return false;
            if (PlayerSlot1 != other.PlayerSlot1) return false;
            if (DisconnectReason1 != other.DisconnectReason1) return false;
            if (DestinationServerToken1 != other.DestinationServerToken1) return false;
            if (ClientToken1 != other.ClientToken1) return false;
            if (MessageID1 != other.MessageID1) return false;
            if (SenderID1 != other.SenderID1) return false;
            if (PlayerID1 != other.PlayerID1) return false;
            return true;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override int GetHashCode() {
            // Starts at 1 and XORs in the hash of each non-default field, so equal messages, which
            // have matching fields, produce equal hashes.
            int hash = 1;
            // Empty strings are skipped, which matches WriteTo leaving them off the wire.
            if (PlayFabID1.Length != 0) hash ^= PlayFabID1.GetHashCode();
            if (PlayerSlot1 != 0) hash ^= PlayerSlot1.GetHashCode();
            if (DisconnectReason1.Length != 0) hash ^= DisconnectReason1.GetHashCode();
            if (DestinationServerToken1.Length != 0) hash ^= DestinationServerToken1.GetHashCode();
            if (ClientToken1.Length != 0) hash ^= ClientToken1.GetHashCode();
            if (MessageID1 != 0) hash ^= MessageID1.GetHashCode();
            if (SenderID1.Length != 0) hash ^= SenderID1.GetHashCode();
            if (PlayerID1.Length != 0) hash ^= PlayerID1.GetHashCode();
            return hash;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override string ToString() {
            // Renders the message as JSON through the protobuf JsonFormatter, which relies on the
            // Descriptor above.
            return pb::JsonFormatter.ToDiagnosticString(this);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void WriteTo(pb::CodedOutputStream output) {
            // Fields are written in ascending field-number order, and only when they are
            // non-default. Each raw tag is (field number << 3) | wire type, so 10 is field 1 with
            // wire type 2, meaning length-delimited.
            if (PlayFabID1.Length != 0) {
              output.WriteRawTag(10);
              output.WriteString(PlayFabID1);
            }
            if (PlayerSlot1 != 0) {
              // Tag 16 is field 2 << 3 with wire type 0 (varint). A negative slot would be
              // sign-extended by WriteInt32 to ten bytes.
              output.WriteRawTag(16);
              output.WriteInt32(PlayerSlot1);
            }
            if (DisconnectReason1.Length != 0) {
              output.WriteRawTag(26);
              output.WriteString(DisconnectReason1);
            }
            if (DestinationServerToken1.Length != 0) {
              // Tag 34 is field 4 << 3 | 2; the string is written as a length prefix followed by
              // its UTF-8 bytes.
              output.WriteRawTag(34);
              output.WriteString(DestinationServerToken1);
            }
            if (ClientToken1.Length != 0) {
              output.WriteRawTag(42);
              output.WriteString(ClientToken1);
            }
            if (MessageID1 != 0) {
              // Tag 48 is field 6 << 3 | 0 (varint), used for the uint message ID.
              output.WriteRawTag(48);
              output.WriteUInt32(MessageID1);
            }
            if (SenderID1.Length != 0) {
              output.WriteRawTag(58);
              output.WriteString(SenderID1);
            }
            if (PlayerID1.Length != 0) {
              // Tag 66 is field 8 << 3 | 2, the last field, so the fields end up in ascending
              // order on the wire.
              output.WriteRawTag(66);
              output.WriteString(PlayerID1);
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public int CalculateSize() {
            // Must test exactly the same conditions as WriteTo; otherwise the length prefix
            // written for an enclosing message would not match the bytes actually written.
            int size = 0;
            if (PlayFabID1.Length != 0) {
              // The 1 counts the tag byte, since field numbers up to 15 fit in one tag byte.
              // ComputeStringSize adds the length prefix and the UTF-8 bytes: "abc" gives 1 + 1 +
              // 3 = 5.
              size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayFabID1);
            }
            if (PlayerSlot1 != 0) {
              // ComputeInt32Size returns 10 for negative values, matching the sign-extended varint
              // that WriteInt32 emits.
              size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerSlot1);
            }
            if (DisconnectReason1.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(DisconnectReason1);
            }
            if (DestinationServerToken1.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(DestinationServerToken1);
            }
            if (ClientToken1.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientToken1);
            }
            if (MessageID1 != 0) {
              // A MessageID1 of 300 needs a two-byte varint, so this field adds 1 + 2 = 3 bytes.
              size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MessageID1);
            }
            if (SenderID1.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderID1);
            }
            if (PlayerID1.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID1);
            }
            return size;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void MergeFrom(DisconnectNetworkMessageDataContract other) {
            // Merging from null leaves this instance unchanged.
            if (other == null) {
              return;
            }
            // Only non-default source values overwrite, so a merge can set a field but never reset
            // it to "" or 0.
            if (other.PlayFabID1.Length != 0) {
              PlayFabID1 = other.PlayFabID1;
            }
            if (other.PlayerSlot1 != 0) {
              PlayerSlot1 = other.PlayerSlot1;
            }
            if (other.DisconnectReason1.Length != 0) {
              DisconnectReason1 = other.DisconnectReason1;
            }
            if (other.DestinationServerToken1.Length != 0) {
              DestinationServerToken1 = other.DestinationServerToken1;
            }
            if (other.ClientToken1.Length != 0) {
              ClientToken1 = other.ClientToken1;
            }
            if (other.MessageID1 != 0) {
              MessageID1 = other.MessageID1;
            }
            if (other.SenderID1.Length != 0) {
              SenderID1 = other.SenderID1;
            }
            if (other.PlayerID1.Length != 0) {
              PlayerID1 = other.PlayerID1;
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input or the current limit, which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                // Tags not handled below are skipped, so they are not kept and a later WriteTo
                // drops them.
                default:
                  input.SkipLastField();
                  break;
                case 10: {
                  // Assigning through the property means that if a field appears twice in the
                  // input, the last occurrence wins.
                  PlayFabID1 = input.ReadString();
                  break;
                }
                case 16: {
                  PlayerSlot1 = input.ReadInt32();
                  break;
                }
                case 26: {
                  DisconnectReason1 = input.ReadString();
                  break;
                }
                case 34: {
                  DestinationServerToken1 = input.ReadString();
                  break;
                }
                case 42: {
                  ClientToken1 = input.ReadString();
                  break;
                }
                case 48: {
                  // Tag 48 is read back as a uint varint, mirroring the writer.
                  MessageID1 = input.ReadUInt32();
                  break;
                }
                case 58: {
                  SenderID1 = input.ReadString();
                  break;
                }
                case 66: {
                  // Tag 66 is the highest tag this type reads; any higher tag goes to the default
                  // branch.
                  PlayerID1 = input.ReadString();
                  break;
                }
              }
            }
          }
        }

        public sealed partial class MultiplayerLobbySettingsDataContract : pb::IMessage<MultiplayerLobbySettingsDataContract> {
          /// <summary>
          /// Parser for the lobby settings type, which is partial, so more members may be declared
          /// elsewhere. The factory builds an empty instance with all three nested messages null.
          /// </summary>
          private static readonly pb::MessageParser<MultiplayerLobbySettingsDataContract> _parser = new pb::MessageParser<MultiplayerLobbySettingsDataContract>(() => new MultiplayerLobbySettingsDataContract());
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public static pb::MessageParser<MultiplayerLobbySettingsDataContract> Parser { get { return _parser; } }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public static pbr::MessageDescriptor Descriptor {
            // Reads entry 316 from the same DataObjectsReflection descriptor list that the
            // disconnect type indexes at 315.
            get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[316]; }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public MultiplayerLobbySettingsDataContract() {
          }

          /// <summary>
          /// Copy constructor used by Clone: scalars and strings are copied by value or shared
          /// reference, and each nested message is handled separately below.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public MultiplayerLobbySettingsDataContract(MultiplayerLobbySettingsDataContract other) : this() {
            phaseLength1_ = other.phaseLength1_;
            // A non-null nested message is replaced by the result of its own Clone, so the copy
            // does not hold the same MaxLanceSize1 instance as the source; null stays null.
            MaxLanceSize1 = other.maxLanceSize1_ != null ? other.MaxLanceSize1.Clone() : null;
            lobbyName1_ = other.lobbyName1_;
            lobbyPasswordHash1_ = other.lobbyPasswordHash1_;
            turnLimit1_ = other.turnLimit1_;
            requireFullLance1_ = other.requireFullLance1_;
            stockMechsOnly1_ = other.stockMechsOnly1_;
            // Same Clone-or-null treatment for Map1, keeping this field out of the shared state
            // between copies.
            Map1 = other.map1_ != null ? other.Map1.Clone() : null;
            mood1_ = other.mood1_;
            // Same again for Mood2; mood1_, copied just above it, is a string and is shared as is.
            Mood2 = other.mood2_ != null ? other.Mood2.Clone() : null;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public MultiplayerLobbySettingsDataContract Clone() {
            return new MultiplayerLobbySettingsDataContract(this);
          }

          /// <summary>Field number for the "PhaseLength1" field.</summary>
          public const int PhaseLength1FieldNumber = 1;
          /// <summary>
          /// Zero means absent, so a phase length of 0 is not sent and cannot override a merged
          /// value.
          /// </summary>
          private int phaseLength1_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public int PhaseLength1 {
            get { return phaseLength1_; }
            set {
              phaseLength1_ = value;
            }
          }

          /// <summary>Field number for the "MaxLanceSize1" field.</summary>
          public const int MaxLanceSize1FieldNumber = 2;
          /// <summary>
          /// Nested message field typed as Mood2DataContract; null marks it as absent.
          /// </summary>
          private global::BattleTech.DataObjects.MultiplayerLobbySettingsDataContract.Types.Mood2DataContract maxLanceSize1_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public global::BattleTech.DataObjects.MultiplayerLobbySettingsDataContract.Types.Mood2DataContract MaxLanceSize1 {
            get { return maxLanceSize1_; }
            set {
              // Unlike the string setters, this one accepts null, which clears the field so that
              // WriteTo omits it.
              maxLanceSize1_ = value;
            }
          }

          /// <summary>Field number for the "LobbyName1" field.</summary>
          public const int LobbyName1FieldNumber = 3;
          private string lobbyName1_ = "";
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public string LobbyName1 {
            get { return lobbyName1_; }
            set {
              lobbyName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          /// <summary>Field number for the "LobbyPasswordHash1" field.</summary>
          public const int LobbyPasswordHash1FieldNumber = 4;
          /// <summary>
          /// Holds a string value like any other string field; it gets no special treatment here
          /// beyond the not-null check in its setter.
          /// </summary>
          private string lobbyPasswordHash1_ = "";
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public string LobbyPasswordHash1 {
            get { return lobbyPasswordHash1_; }
            set {
              lobbyPasswordHash1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          /// <summary>Field number for the "TurnLimit1" field.</summary>
          public const int TurnLimit1FieldNumber = 5;
          private int turnLimit1_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public int TurnLimit1 {
            get { return turnLimit1_; }
            set {
              turnLimit1_ = value;
            }
          }

          /// <summary>Field number for the "RequireFullLance1" field.</summary>
          public const int RequireFullLance1FieldNumber = 6;
          /// <summary>
          /// For both flags, false is the absent state, so only true is written or merged.
          /// </summary>
          private bool requireFullLance1_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool RequireFullLance1 {
            get { return requireFullLance1_; }
            set {
              requireFullLance1_ = value;
            }
          }

          /// <summary>Field number for the "StockMechsOnly1" field.</summary>
          public const int StockMechsOnly1FieldNumber = 7;
          private bool stockMechsOnly1_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool StockMechsOnly1 {
            get { return stockMechsOnly1_; }
            set {
              stockMechsOnly1_ = value;
            }
          }

          /// <summary>Field number for the "Map1" field.</summary>
          public const int Map1FieldNumber = 8;
          private global::BattleTech.DataObjects.MultiplayerLobbySettingsDataContract.Types.Mood2DataContract map1_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public global::BattleTech.DataObjects.MultiplayerLobbySettingsDataContract.Types.Mood2DataContract Map1 {
            get { return map1_; }
            set {
              map1_ = value;
            }
          }

          /// <summary>Field number for the "Mood1" field.</summary>
          public const int Mood1FieldNumber = 9;
          /// <summary>
          /// Obsolete string field number 9, which sits next to the Mood2 message at field 10; the
          /// two are read and written independently.
          /// </summary>
          private string mood1_ = "";
          [global::System.ObsoleteAttribute]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public string Mood1 {
            get { return mood1_; }
            set {
              mood1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          /// <summary>Field number for the "Mood2" field.</summary>
          public const int Mood2FieldNumber = 10;
          /// <summary>
          /// Third nested message field of the same type, merged and written on the same
          /// null-means-absent basis.
          /// </summary>
          private global::BattleTech.DataObjects.MultiplayerLobbySettingsDataContract.Types.Mood2DataContract mood2_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public global::BattleTech.DataObjects.MultiplayerLobbySettingsDataContract.Types.Mood2DataContract Mood2 {
            get { return mood2_; }
            set {
              mood2_ = value;
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override bool Equals(object other) {
            return Equals(other as MultiplayerLobbySettingsDataContract);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool Equals(MultiplayerLobbySettingsDataContract other) {
            if (ReferenceEquals(other, null)) {
              return false;
            }
            if (ReferenceEquals(other, this)) {
              return true;
            }
            if (PhaseLength1 != other.PhaseLength1) return false;
            // object.Equals treats two nulls as equal and null versus non-null as unequal.
            // Otherwise it calls the nested type's own Equals.
            if (!object.Equals(MaxLanceSize1, other.MaxLanceSize1)) return false;
            if (LobbyName1 != other.LobbyName1) return false;
            if (LobbyPasswordHash1 != other.LobbyPasswordHash1) return false;
            if (TurnLimit1 != other.TurnLimit1) return false;
            if (RequireFullLance1 != other.RequireFullLance1) return false;
            if (StockMechsOnly1 != other.StockMechsOnly1) return false;
            if (!object.Equals(Map1, other.Map1)) return false;
            if (Mood1 != other.Mood1) return false;
            if (!object.Equals(Mood2, other.Mood2)) return false;
            return true;
          }

          /// <summary>
          /// Starts at 1 and XORs in only non-default values; for nested messages, the test is on
          /// the backing field so that a null is skipped.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override int GetHashCode() {
            int hash = 1;
            if (PhaseLength1 != 0) hash ^= PhaseLength1.GetHashCode();
            // Tests the field for null first, because a null nested message has no hash to take.
            if (maxLanceSize1_ != null) hash ^= MaxLanceSize1.GetHashCode();
            if (LobbyName1.Length != 0) hash ^= LobbyName1.GetHashCode();
            if (LobbyPasswordHash1.Length != 0) hash ^= LobbyPasswordHash1.GetHashCode();
            if (TurnLimit1 != 0) hash ^= TurnLimit1.GetHashCode();
            // A false flag adds nothing, so a message with both flags false hashes the same as if
            // they were absent.
            if (RequireFullLance1 != false) hash ^= RequireFullLance1.GetHashCode();
            if (StockMechsOnly1 != false) hash ^= StockMechsOnly1.GetHashCode();
            if (map1_ != null) hash ^= Map1.GetHashCode();
            if (Mood1.Length != 0) hash ^= Mood1.GetHashCode();
            if (mood2_ != null) hash ^= Mood2.GetHashCode();
            return hash;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void WriteTo(pb::CodedOutputStream output) {
            if (PhaseLength1 != 0) {
              // Tag 8 is field 1 << 3 | 0, a varint for PhaseLength1.
              output.WriteRawTag(8);
              output.WriteInt32(PhaseLength1);
            }
            if (maxLanceSize1_ != null) {
              // Tag 18 is field 2 << 3 | 2. WriteMessage writes the nested message's size and then
              // its bytes.
              output.WriteRawTag(18);
              output.WriteMessage(MaxLanceSize1);
            }
            if (LobbyName1.Length != 0) {
              output.WriteRawTag(26);
              output.WriteString(LobbyName1);
            }
            if (LobbyPasswordHash1.Length != 0) {
              output.WriteRawTag(34);
              output.WriteString(LobbyPasswordHash1);
            }
            if (TurnLimit1 != 0) {
              output.WriteRawTag(40);
              output.WriteInt32(TurnLimit1);
            }
            if (RequireFullLance1 != false) {
              // Tag 48 is field 6 << 3 | 0, here carrying a bool varint of 1.
              output.WriteRawTag(48);
              output.WriteBool(RequireFullLance1);
            }
            if (StockMechsOnly1 != false) {
              output.WriteRawTag(56);
              output.WriteBool(StockMechsOnly1);
            }
            if (map1_ != null) {
              // Tag 66 is field 8 << 3 | 2, the nested Map1 message.
              output.WriteRawTag(66);
              output.WriteMessage(Map1);
            }
            if (Mood1.Length != 0) {
              output.WriteRawTag(74);
              output.WriteString(Mood1);
            }
            if (mood2_ != null) {
              // Tag 82 is field 10 << 3 | 2; field 10 still fits in a one-byte tag because 10 ≤
              // 15.
              output.WriteRawTag(82);
              output.WriteMessage(Mood2);
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public int CalculateSize() {
            // Mirrors WriteTo condition by condition so that the reported size matches the written
            // bytes.
            int size = 0;
            if (PhaseLength1 != 0) {
              size += 1 + pb::CodedOutputStream.ComputeInt32Size(PhaseLength1);
            }
            if (maxLanceSize1_ != null) {
              // ComputeMessageSize covers the nested message's length prefix plus its body, so
              // only the tag byte is added here.
              size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaxLanceSize1);
            }
            if (LobbyName1.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(LobbyName1);
            }
            if (LobbyPasswordHash1.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(LobbyPasswordHash1);
            }
            if (TurnLimit1 != 0) {
              size += 1 + pb::CodedOutputStream.ComputeInt32Size(TurnLimit1);
            }
            if (RequireFullLance1 != false) {
              // One tag byte plus one byte for the encoded true value.
              size += 1 + 1;
            }
            if (StockMechsOnly1 != false) {
              size += 1 + 1;
            }
            if (map1_ != null) {
              size += 1 + pb::CodedOutputStream.ComputeMessageSize(Map1);
            }
            if (Mood1.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(Mood1);
            }
            if (mood2_ != null) {
              // An empty but non-null Mood2 still adds 2 bytes: the tag and a zero length.
              size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mood2);
            }
            return size;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void MergeFrom(MultiplayerLobbySettingsDataContract other) {
            // A null source is ignored.
            if (other == null) {
              return;
            }
            if (other.PhaseLength1 != 0) {
              PhaseLength1 = other.PhaseLength1;
            }
            // A nested message is merged into rather than replaced: an empty instance is created
            // if needed, then the source is merged into it, so fields already set here survive
            // unless the source overrides them.
            if (other.maxLanceSize1_ != null) {
              if (maxLanceSize1_ == null) {
                maxLanceSize1_ = new global::BattleTech.DataObjects.MultiplayerLobbySettingsDataContract.Types.Mood2DataContract();
              }
              MaxLanceSize1.MergeFrom(other.MaxLanceSize1);
            }
            if (other.LobbyName1.Length != 0) {
              LobbyName1 = other.LobbyName1;
            }
            if (other.LobbyPasswordHash1.Length != 0) {
              LobbyPasswordHash1 = other.LobbyPasswordHash1;
            }
            if (other.TurnLimit1 != 0) {
              TurnLimit1 = other.TurnLimit1;
            }
            // Only a true source value is copied, so a merge cannot turn a flag back to false.
            if (other.RequireFullLance1 != false) {
              RequireFullLance1 = other.RequireFullLance1;
            }
            if (other.StockMechsOnly1 != false) {
              StockMechsOnly1 = other.StockMechsOnly1;
            }
            if (other.map1_ != null) {
              if (map1_ == null) {
                map1_ = new global::BattleTech.DataObjects.MultiplayerLobbySettingsDataContract.Types.Mood2DataContract();
              }
              Map1.MergeFrom(other.Map1);
            }
            // A non-empty Mood1 from the source overwrites this one; an empty one leaves it alone.
            if (other.Mood1.Length != 0) {
              Mood1 = other.Mood1;
            }
            // Same create-then-merge step for Mood2, which keeps this instance's object separate
            // from the source's.
            if (other.mood2_ != null) {
              if (mood2_ == null) {
                mood2_ = new global::BattleTech.DataObjects.MultiplayerLobbySettingsDataContract.Types.Mood2DataContract();
              }
              Mood2.MergeFrom(other.Mood2);
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Loops until ReadTag returns 0. Unknown tags are skipped and discarded.
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  input.SkipLastField();
                  break;
                case 8: {
                  PhaseLength1 = input.ReadInt32();
                  break;
                }
                case 18: {
                  // A nested message is created on first sight and ReadMessage merges into it, so
                  // if tag 18 appears twice, the two occurrences combine instead of the second
                  // replacing the first.
                  if (maxLanceSize1_ == null) {
                    maxLanceSize1_ = new global::BattleTech.DataObjects.MultiplayerLobbySettingsDataContract.Types.Mood2DataContract();
                  }
                  input.ReadMessage(maxLanceSize1_);
                  break;
                }
                case 26: {
                  LobbyName1 = input.ReadString();
                  break;
                }
                case 34: {
                  LobbyPasswordHash1 = input.ReadString();
                  break;
                }
                case 40: {
                  TurnLimit1 = input.ReadInt32();
                  break;
                }
                case 48: {
                  // Tag 48 is read as a bool varint; the last occurrence wins.
                  RequireFullLance1 = input.ReadBool();
                  break;
                }
                case 56: {
                  StockMechsOnly1 = input.ReadBool();
                  break;
                }
                case 66: {
                  // Map1 gets the same create-if-null, then merge-in-place reading as
                  // MaxLanceSize1.
                  if (map1_ == null) {
                    map1_ = new global::BattleTech.DataObjects.MultiplayerLobbySettingsDataContract.Types.Mood2DataContract();
                  }
                  input.ReadMessage(map1_);
                  break;
                }
                case 74: {
                  Mood1 = input.ReadString();
                  break;
                }
                case 82: {
                  // Tag 82 fills Mood2 in place, creating it on first use. Reading ends when the
                  // input has no more tags.
                  if (mood2_ == null) {
                    mood2_ = new global::BattleTech.DataObjects.MultiplayerLobbySettingsDataContract.Types.Mood2DataContract();
                  }
                  input.ReadMessage(mood2_);
                  break;
                }
              }
            }
          }
        }
        #endregion
    }
    #endregion
    #pragma warning restore 1591, 0612, 3021
