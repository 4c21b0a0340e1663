/*
 * Serialises two strings, PlayerId1 and PlayerCallsign1, as a Google.Protobuf message under proto3
 * rules. An empty string is the default; it is never written, never merged over an existing value
 * and never hashed, so an empty field and an absent one look the same. Output goes through
 * WriteTo, and CalculateSize must predict its bytes exactly, because the library sizes buffers and
 * length prefixes from it. Input comes back through Parser, which builds an empty instance and
 * fills it with MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Contract of a blocked player in a profile's ban list: the player's ID and callsign.
  /// </summary>
  public sealed partial class BlockedPlayerDataContract : pb::IMessage<BlockedPlayerDataContract> {
    /// <summary>
    /// One static parser is shared by all reads; its factory hands MessageParser a new empty
    /// instance for each parse, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<BlockedPlayerDataContract> _parser = new pb::MessageParser<BlockedPlayerDataContract>(() => new BlockedPlayerDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BlockedPlayerDataContract> Parser { get { return _parser; } }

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
    public BlockedPlayerDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlockedPlayerDataContract(BlockedPlayerDataContract other) : this() {
      // Strings are immutable, so copying the references already gives a copy that nothing can
      // change through the source.
      playerId1_ = other.playerId1_;
      playerCallsign1_ = other.playerCallsign1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlockedPlayerDataContract Clone() {
      return new BlockedPlayerDataContract(this);
    }

    /// <summary>Field number for the "PlayerId1" field.</summary>
    public const int PlayerId1FieldNumber = 1;
    private string playerId1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerId1 {
      get { return playerId1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the field always holds a string
        // and the Length checks below never meet null.
        playerId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerCallsign1" field.</summary>
    public const int PlayerCallsign1FieldNumber = 2;
    private string playerCallsign1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerCallsign1 {
      get { return playerCallsign1_; }
      set {
        playerCallsign1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // For any other type, as yields null, and the typed overload returns false for null.
      return Equals(other as BlockedPlayerDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BlockedPlayerDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares by ordinal value, not by reference; both fields must match.
      if (PlayerId1 != other.PlayerId1) return false;
      if (PlayerCallsign1 != other.PlayerCallsign1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeded with 1, then XORed with the hash of each non-empty field, so two default instances
      // both hash to 1, in line with Equals.
      int hash = 1;
      if (PlayerId1.Length != 0) hash ^= PlayerId1.GetHashCode();
      if (PlayerCallsign1.Length != 0) hash ^= PlayerCallsign1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
    /// its encoded size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return "BlockedPlayerDataContract (" + CalculateSize() + " bytes)";
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is (1 << 3) | 2: field 1 with the length-delimited wire type used for strings.
      if (PlayerId1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(PlayerId1);
      }
      if (PlayerCallsign1.Length != 0) {
        // Tag 18 is (2 << 3) | 2: field 2, also length-delimited.
        output.WriteRawTag(18);
        output.WriteString(PlayerCallsign1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId1.Length != 0) {
        // One tag byte, then the length varint, then the UTF-8 bytes; for "abc" that is 1 + (1 +
        // 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerId1);
      }
      if (PlayerCallsign1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerCallsign1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BlockedPlayerDataContract other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-empty values are copied, so a merge can set a field but can never clear it back
      // to empty.
      if (other.PlayerId1.Length != 0) {
        PlayerId1 = other.PlayerId1;
      }
      if (other.PlayerCallsign1.Length != 0) {
        PlayerCallsign1 = other.PlayerCallsign1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the length limit when this
      // message is read as a nested one, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored anywhere, so a later WriteTo leaves
            // them out.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once, the last value wins.
            PlayerId1 = input.ReadString();
            break;
          }
          case 18: {
            PlayerCallsign1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
