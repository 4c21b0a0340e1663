/*
 * Holds a message with two optional nested fields, Team1 and RequiredTagsOnBuilding1, and
 * implements the Google.Protobuf IMessage contract for it. WriteTo and CalculateSize go through
 * the same two fields in field-number order and skip each null one, so the size reported matches
 * the bytes written. The two MergeFrom overloads fill the fields either from another instance or
 * from a coded stream. Each creates an empty nested instance on first use and merges into it after
 * that. The copy constructor, Equals and GetHashCode all treat a null nested field as absent.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
#region Messages
public sealed class AssignBuildingsToTeamResultDataContract : pb::IMessage<AssignBuildingsToTeamResultDataContract> {
  /// <summary>
  /// Shared parser whose factory yields an empty instance, which the library then fills through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<AssignBuildingsToTeamResultDataContract> _parser = new pb::MessageParser<AssignBuildingsToTeamResultDataContract>(() => new AssignBuildingsToTeamResultDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AssignBuildingsToTeamResultDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AssignBuildingsToTeamResultDataContract(AssignBuildingsToTeamResultDataContract other) : this() {
    // Each nested field is copied through its own Clone call instead of sharing the reference, and
    // a null field stays null.
    Team1 = other.team1_ != null ? other.Team1.Clone() : null;
    RequiredTagsOnBuilding1 = other.requiredTagsOnBuilding1_ != null ? other.RequiredTagsOnBuilding1.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<AssignBuildingsToTeamResultDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by fixed position in DataObjectsReflection's message list, so that
      // position has to stay in step with the order of types there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[520]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AssignBuildingsToTeamResultDataContract Clone() {
    return new AssignBuildingsToTeamResultDataContract(this);
  }

  public const int Team1FieldNumber = 1;
  private global::BattleTech.DataObjects.EnumMember team1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.EnumMember Team1 {
    get { return team1_; }
    set {
      team1_ = value;
    }
  }

  public const int RequiredTagsOnBuilding1FieldNumber = 2;
  private global::BattleTech.DataObjects.NestedClass requiredTagsOnBuilding1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass RequiredTagsOnBuilding1 {
    get { return requiredTagsOnBuilding1_; }
    set {
      requiredTagsOnBuilding1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as AssignBuildingsToTeamResultDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(AssignBuildingsToTeamResultDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two null fields as equal and a null against a non-null as unequal;
    // otherwise it defers to the nested type's Equals.
    if (!object.Equals(Team1, other.Team1)) return false;
    if (!object.Equals(RequiredTagsOnBuilding1, other.RequiredTagsOnBuilding1)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field; absent fields add nothing, so an
    // instance with both fields null hashes to 1.
    int hash = 1;
    if (team1_ != null) hash ^= Team1.GetHashCode();
    if (requiredTagsOnBuilding1_ != null) hash ^= RequiredTagsOnBuilding1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (team1_ != null) {
      // Tag 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire type; WriteMessage
      // then writes the length prefix and the nested bytes.
      output.WriteRawTag(10);
      output.WriteMessage(Team1);
    }
    if (requiredTagsOnBuilding1_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(RequiredTagsOnBuilding1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (team1_ != null) {
      // One byte for the tag, since field numbers below 16 give a one-byte tag, plus the nested
      // size with its length prefix; a 5-byte nested message adds 1 + 1 + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Team1);
    }
    if (requiredTagsOnBuilding1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnBuilding1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(AssignBuildingsToTeamResultDataContract other) {
    // A null source is ignored rather than rejected.
    if (other == null) {
      return;
    }
    if (other.team1_ != null) {
      // An empty target is created first so the fields present in other are combined into this one
      // instead of replacing it whole.
      if (team1_ == null) {
        team1_ = new global::BattleTech.DataObjects.EnumMember();
      }
      Team1.MergeFrom(other.Team1);
    }
    if (other.requiredTagsOnBuilding1_ != null) {
      if (requiredTagsOnBuilding1_ == null) {
        requiredTagsOnBuilding1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      RequiredTagsOnBuilding1.MergeFrom(other.RequiredTagsOnBuilding1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and not stored, so such fields are absent from any later
          // WriteTo.
          input.SkipLastField();
          break;
        case 10: {
          if (team1_ == null) {
            team1_ = new global::BattleTech.DataObjects.EnumMember();
          }
          // If the same field appears more than once in the input, later occurrences merge into
          // the instance already built.
          input.ReadMessage(team1_);
          break;
        }
        case 18: {
          if (requiredTagsOnBuilding1_ == null) {
            requiredTagsOnBuilding1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(requiredTagsOnBuilding1_);
          break;
        }
      }
    }
  }

}

#endregion

}
