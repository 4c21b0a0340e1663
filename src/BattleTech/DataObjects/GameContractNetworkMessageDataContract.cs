/*
 * Holds one contract setup message as a protocol buffer. It carries a nested contract-type value,
 * four other nested messages, two flags, a turn length, two tokens, a message ID, two ID strings
 * and an override id. Data enters through the properties, through MergeFrom of another instance,
 * or through MergeFrom(CodedInputStream) via Parser. It leaves through WriteTo, whose byte count
 * CalculateSize computes in advance. Null nested messages, false, zero and empty strings all count
 * as absent: they are not written, not hashed and not copied by the object merge. Three members
 * are marked obsolete yet are still handled in full.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  public sealed class GameContractNetworkMessageDataContract : pb::IMessage<GameContractNetworkMessageDataContract>
      , global::System.IEquatable<GameContractNetworkMessageDataContract>, pb::IDeepCloneable<GameContractNetworkMessageDataContract> {
    /// <summary>
    /// The factory supplies a fresh instance per parse, so each parsed message starts from defaults
    /// and the shared parser keeps no per-message state.
    /// </summary>
    private static readonly pb::MessageParser<GameContractNetworkMessageDataContract> _parser = new pb::MessageParser<GameContractNetworkMessageDataContract>(() => new GameContractNetworkMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GameContractNetworkMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor comes from a fixed position in DataObjectsReflection's message list, not
      // from a lookup by name.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[261]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GameContractNetworkMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GameContractNetworkMessageDataContract(GameContractNetworkMessageDataContract other) : this() {
      // Each of the five nested messages is cloned when present and left null otherwise, so the
      // copy gets its own instances rather than the source's.
      ContractType1 = other.contractType1_ != null ? other.ContractType1.Clone() : null;
      Contract1 = other.contract1_ != null ? other.Contract1.Clone() : null;
      LanceConfiguration1 = other.lanceConfiguration1_ != null ? other.LanceConfiguration1.Clone() : null;
      // Flags, ints and immutable strings are copied straight from the backing fields. This skips
      // the setters' null checks, which the source values already passed.
      isGameOwner1_ = other.isGameOwner1_;
      isPlayer1_ = other.isPlayer1_;
      turnLength1_ = other.turnLength1_;
      MaxLanceSize1 = other.maxLanceSize1_ != null ? other.MaxLanceSize1.Clone() : null;
      destinationServerToken1_ = other.destinationServerToken1_;
      clientToken1_ = other.clientToken1_;
      messageID1_ = other.messageID1_;
      Settings1 = other.settings1_ != null ? other.Settings1.Clone() : null;
      senderID1_ = other.senderID1_;
      playerID1_ = other.playerID1_;
      contractOverrideId1_ = other.contractOverrideId1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GameContractNetworkMessageDataContract Clone() {
      return new GameContractNetworkMessageDataContract(this);
    }

    /// <summary>Field number for the "ContractType1" field.</summary>
    public const int ContractType1FieldNumber = 1;
    private global::BattleTech.DataObjects.EnumMember contractType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember ContractType1 {
      get { return contractType1_; }
      set {
        // Nested-message setters accept null, which marks the field absent. Only the string
        // setters check for null.
        contractType1_ = value;
      }
    }

    /// <summary>Field number for the "Contract1" field.</summary>
    public const int Contract1FieldNumber = 2;
    /// <summary>
    /// Contract1, LanceConfiguration1, MaxLanceSize1 and Settings1 all use the NestedClass type, so
    /// only the field number tells them apart on the wire.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass contract1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Contract1 {
      get { return contract1_; }
      set {
        contract1_ = value;
      }
    }

    /// <summary>Field number for the "LanceConfiguration1" field.</summary>
    public const int LanceConfiguration1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass lanceConfiguration1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass LanceConfiguration1 {
      get { return lanceConfiguration1_; }
      set {
        lanceConfiguration1_ = value;
      }
    }

    /// <summary>Field number for the "IsGameOwner1" field.</summary>
    public const int IsGameOwner1FieldNumber = 4;
    /// <summary>
    /// Bools default to false and false is treated as absent, so an unset flag cannot be told apart
    /// from one set to false.
    /// </summary>
    private bool isGameOwner1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsGameOwner1 {
      get { return isGameOwner1_; }
      set {
        isGameOwner1_ = value;
      }
    }

    /// <summary>Field number for the "IsPlayer1" field.</summary>
    public const int IsPlayer1FieldNumber = 5;
    private bool isPlayer1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsPlayer1 {
      get { return isPlayer1_; }
      set {
        isPlayer1_ = value;
      }
    }

    /// <summary>Field number for the "TurnLength1" field.</summary>
    public const int TurnLength1FieldNumber = 6;
    /// <summary>
    /// TurnLength1 is obsolete but is still serialised as field 6, and a value of 0 counts as
    /// unset.
    /// </summary>
    private int turnLength1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public int TurnLength1 {
      get { return turnLength1_; }
      set {
        turnLength1_ = value;
      }
    }

    /// <summary>Field number for the "MaxLanceSize1" field.</summary>
    public const int MaxLanceSize1FieldNumber = 7;
    /// <summary>
    /// MaxLanceSize1 is obsolete, yet it is cloned, compared, hashed, written and merged like the
    /// other nested messages.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass maxLanceSize1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass MaxLanceSize1 {
      get { return maxLanceSize1_; }
      set {
        maxLanceSize1_ = value;
      }
    }

    /// <summary>Field number for the "DestinationServerToken1" field.</summary>
    public const int DestinationServerToken1FieldNumber = 8;
    private string destinationServerToken1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DestinationServerToken1 {
      get { return destinationServerToken1_; }
      set {
        // CheckNotNull rejects null with an exception, which keeps every string field non-null.
        // The .Length checks in the methods below therefore need no null test.
        destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ClientToken1" field.</summary>
    public const int ClientToken1FieldNumber = 9;
    private string clientToken1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageID1" field.</summary>
    public const int MessageID1FieldNumber = 10;
    private uint messageID1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint MessageID1 {
      get { return messageID1_; }
      set {
        messageID1_ = value;
      }
    }

    /// <summary>Field number for the "Settings1" field.</summary>
    public const int Settings1FieldNumber = 11;
    private global::BattleTech.DataObjects.NestedClass settings1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Settings1 {
      get { return settings1_; }
      set {
        settings1_ = value;
      }
    }

    /// <summary>Field number for the "SenderID1" field.</summary>
    public const int SenderID1FieldNumber = 12;
    private string senderID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public string SenderID1 {
      get { return senderID1_; }
      set {
        senderID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerID1" field.</summary>
    public const int PlayerID1FieldNumber = 13;
    private string playerID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PlayerID1 {
      get { return playerID1_; }
      set {
        playerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ContractOverrideId1" field.</summary>
    public const int ContractOverrideId1FieldNumber = 14;
    /// <summary>
    /// This is the last field, number 14. Its tag, 14*8 + 2 = 114, still fits in one byte.
    /// </summary>
    private string contractOverrideId1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ContractOverrideId1 {
      get { return contractOverrideId1_; }
      set {
        contractOverrideId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns a null or an object of another type into null, so it compares unequal.
      return Equals(other as GameContractNetworkMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GameContractNetworkMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All fourteen fields must match. Nested messages go through object.Equals, which is true
      // for two nulls and false for a null against a set value. Otherwise it uses the nested
      // message's own Equals.
      if (!object.Equals(ContractType1, other.ContractType1)) return false;
      if (!object.Equals(Contract1, other.Contract1)) return false;
      if (!object.Equals(LanceConfiguration1, other.LanceConfiguration1)) return false;
      if (IsGameOwner1 != other.IsGameOwner1) return false;
      if (IsPlayer1 != other.IsPlayer1) return false;
      if (TurnLength1 != other.TurnLength1) return false;
      if (!object.Equals(MaxLanceSize1, other.MaxLanceSize1)) return false;
      if (DestinationServerToken1 != other.DestinationServerToken1) return false;
      if (ClientToken1 != other.ClientToken1) return false;
      if (MessageID1 != other.MessageID1) return false;
      if (!object.Equals(Settings1, other.Settings1)) return false;
      if (SenderID1 != other.SenderID1) return false;
      if (PlayerID1 != other.PlayerID1) return false;
      if (ContractOverrideId1 != other.ContractOverrideId1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-default field, following the absent-when-default
      // rule so that equal messages hash alike. XOR can cancel: with IsGameOwner1 and IsPlayer1
      // both true, true.GetHashCode() is 1 twice, so 1 ^ 1 ^ 1 = 1, the same as both false.
      int hash = 1;
      if (contractType1_ != null) hash ^= ContractType1.GetHashCode();
      if (contract1_ != null) hash ^= Contract1.GetHashCode();
      if (lanceConfiguration1_ != null) hash ^= LanceConfiguration1.GetHashCode();
      if (IsGameOwner1 != false) hash ^= IsGameOwner1.GetHashCode();
      if (IsPlayer1 != false) hash ^= IsPlayer1.GetHashCode();
      if (TurnLength1 != 0) hash ^= TurnLength1.GetHashCode();
      if (maxLanceSize1_ != null) hash ^= MaxLanceSize1.GetHashCode();
      if (DestinationServerToken1.Length != 0) hash ^= DestinationServerToken1.GetHashCode();
      if (ClientToken1.Length != 0) hash ^= ClientToken1.GetHashCode();
      if (MessageID1 != 0) hash ^= MessageID1.GetHashCode();
      if (settings1_ != null) hash ^= Settings1.GetHashCode();
      if (SenderID1.Length != 0) hash ^= SenderID1.GetHashCode();
      if (PlayerID1.Length != 0) hash ^= PlayerID1.GetHashCode();
      if (ContractOverrideId1.Length != 0) hash ^= ContractOverrideId1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (contractType1_ != null) {
        // Each tag is the field number times 8 plus the wire type: 10 = 1*8 + 2 marks a
        // length-prefixed nested message. Fields are written in ascending field-number order, and
        // absent ones are skipped.
        output.WriteRawTag(10);
        output.WriteMessage(ContractType1);
      }
      if (contract1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Contract1);
      }
      if (lanceConfiguration1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(LanceConfiguration1);
      }
      if (IsGameOwner1 != false) {
        // 32 = 4*8 + 0 marks a varint. A bool is a one-byte varint, and only true is ever written.
        output.WriteRawTag(32);
        output.WriteBool(IsGameOwner1);
      }
      if (IsPlayer1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsPlayer1);
      }
      if (TurnLength1 != 0) {
        // 48 = 6*8 + 0 marks a varint. A negative turn length would take ten bytes as an int32
        // varint.
        output.WriteRawTag(48);
        output.WriteInt32(TurnLength1);
      }
      if (maxLanceSize1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(MaxLanceSize1);
      }
      if (DestinationServerToken1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ClientToken1);
      }
      if (MessageID1 != 0) {
        // 80 = 10*8 + 0 marks a varint, here for the unsigned ID. Tags for fields 10 to 14 still
        // stay below 128, so each takes one byte.
        output.WriteRawTag(80);
        output.WriteUInt32(MessageID1);
      }
      if (settings1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Settings1);
      }
      if (SenderID1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(SenderID1);
      }
      if (PlayerID1.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(PlayerID1);
      }
      if (ContractOverrideId1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(ContractOverrideId1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Each branch mirrors a WriteTo condition, and a mismatch would make the computed size
      // disagree with the bytes actually written.
      int size = 0;
      if (contractType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContractType1);
      }
      if (contract1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Contract1);
      }
      if (lanceConfiguration1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceConfiguration1);
      }
      if (IsGameOwner1 != false) {
        // A set flag costs one tag byte plus one value byte, because true always encodes as the
        // single byte 1.
        size += 1 + 1;
      }
      if (IsPlayer1 != false) {
        size += 1 + 1;
      }
      if (TurnLength1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TurnLength1);
      }
      if (maxLanceSize1_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body. For
        // example, a 3-byte nested body costs 1 + 1 + 3 = 5 bytes here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaxLanceSize1);
      }
      if (DestinationServerToken1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientToken1);
      }
      if (MessageID1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MessageID1);
      }
      if (settings1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Settings1);
      }
      if (SenderID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderID1);
      }
      if (PlayerID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID1);
      }
      if (ContractOverrideId1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContractOverrideId1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GameContractNetworkMessageDataContract other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // A present nested message is merged field by field into this one's, which is created empty
      // first if missing, rather than replacing it. The other four nested fields follow the same
      // pattern.
      if (other.contractType1_ != null) {
        if (contractType1_ == null) {
          contractType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ContractType1.MergeFrom(other.ContractType1);
      }
      if (other.contract1_ != null) {
        if (contract1_ == null) {
          contract1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Contract1.MergeFrom(other.Contract1);
      }
      if (other.lanceConfiguration1_ != null) {
        if (lanceConfiguration1_ == null) {
          lanceConfiguration1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceConfiguration1.MergeFrom(other.LanceConfiguration1);
      }
      // Flags only move from false to true here. A false on the other side counts as absent, so a
      // merge cannot clear a flag that is already true.
      if (other.IsGameOwner1 != false) {
        IsGameOwner1 = other.IsGameOwner1;
      }
      if (other.IsPlayer1 != false) {
        IsPlayer1 = other.IsPlayer1;
      }
      if (other.TurnLength1 != 0) {
        TurnLength1 = other.TurnLength1;
      }
      if (other.maxLanceSize1_ != null) {
        if (maxLanceSize1_ == null) {
          maxLanceSize1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MaxLanceSize1.MergeFrom(other.MaxLanceSize1);
      }
      // Strings are copied only when non-empty, so merging an empty token keeps the current one.
      if (other.DestinationServerToken1.Length != 0) {
        DestinationServerToken1 = other.DestinationServerToken1;
      }
      if (other.ClientToken1.Length != 0) {
        ClientToken1 = other.ClientToken1;
      }
      if (other.MessageID1 != 0) {
        MessageID1 = other.MessageID1;
      }
      if (other.settings1_ != null) {
        if (settings1_ == null) {
          settings1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Settings1.MergeFrom(other.Settings1);
      }
      if (other.SenderID1.Length != 0) {
        SenderID1 = other.SenderID1;
      }
      if (other.PlayerID1.Length != 0) {
        PlayerID1 = other.PlayerID1;
      }
      if (other.ContractOverrideId1.Length != 0) {
        ContractOverrideId1 = other.ContractOverrideId1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads tags until ReadTag returns 0 at the end of the input. If a scalar or string
      // field appears more than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and discarded, so re-serialising drops them. This includes
            // known fields that arrive with an unexpected wire type.
            input.SkipLastField();
            break;
          case 10: {
            if (contractType1_ == null) {
              contractType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(contractType1_);
            break;
          }
          // ReadMessage merges into the existing instance. If field 2 appears more than once, or
          // was set before parsing, the parts combine.
          case 18: {
            if (contract1_ == null) {
              contract1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(contract1_);
            break;
          }
          case 26: {
            if (lanceConfiguration1_ == null) {
              lanceConfiguration1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceConfiguration1_);
            break;
          }
          // ReadBool gives true for any nonzero varint.
          case 32: {
            IsGameOwner1 = input.ReadBool();
            break;
          }
          case 40: {
            IsPlayer1 = input.ReadBool();
            break;
          }
          case 48: {
            TurnLength1 = input.ReadInt32();
            break;
          }
          // MaxLanceSize1, though obsolete, is still parsed into its own nested instance.
          case 58: {
            if (maxLanceSize1_ == null) {
              maxLanceSize1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(maxLanceSize1_);
            break;
          }
          case 66: {
            DestinationServerToken1 = input.ReadString();
            break;
          }
          case 74: {
            ClientToken1 = input.ReadString();
            break;
          }
          case 80: {
            MessageID1 = input.ReadUInt32();
            break;
          }
          case 90: {
            if (settings1_ == null) {
              settings1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(settings1_);
            break;
          }
          case 98: {
            SenderID1 = input.ReadString();
            break;
          }
          case 106: {
            PlayerID1 = input.ReadString();
            break;
          }
          // Field 14 is the last known tag, and any other tag falls to the default branch.
          case 114: {
            ContractOverrideId1 = input.ReadString();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
