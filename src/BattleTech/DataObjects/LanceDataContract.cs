/*
 * Holds a message with one string field, LanceGuid1, and five optional nested fields, and
 * implements the Google.Protobuf IMessage contract for it. The string uses "" as its absent value
 * and cannot be set to null; a nested field is absent when null. WriteTo and CalculateSize check
 * the same conditions in field-number order 1 to 6, so the computed size matches the written
 * bytes. MergeFrom from another instance copies only a non-empty string and merges each present
 * nested field. MergeFrom from a stream dispatches on the wire tag, and either path creates a
 * nested instance only when it first needs one.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
#region Messages
public sealed class LanceDataContract : pb::IMessage<LanceDataContract> {
  /// <summary>
  /// Shared parser whose factory yields an empty instance, which the library then fills through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<LanceDataContract> _parser = new pb::MessageParser<LanceDataContract>(() => new LanceDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LanceDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LanceDataContract(LanceDataContract other) : this() {
    // The string is assigned directly; strings are immutable, so sharing the reference is enough.
    lanceGuid1_ = other.lanceGuid1_;
    // Each nested field is copied through its own Clone call, and a null field stays null.
    UnitGuids1 = other.unitGuids1_ != null ? other.UnitGuids1.Clone() : null;
    EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
    ExcludedRegionGUIDs1 = other.excludedRegionGUIDs1_ != null ? other.ExcludedRegionGUIDs1.Clone() : null;
    AlertNotificationSubscriberGUIDs1 = other.alertNotificationSubscriberGUIDs1_ != null ? other.AlertNotificationSubscriberGUIDs1.Clone() : null;
    BehaviorVariables1 = other.behaviorVariables1_ != null ? other.BehaviorVariables1.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<LanceDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
      // Fixed position in DataObjectsReflection's message list; it must match the order of types
      // there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[521]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LanceDataContract Clone() {
    return new LanceDataContract(this);
  }

  public const int LanceGuid1FieldNumber = 1;
  /// <summary>
  /// Starts as "" so the getter never returns null; "" is also the value that WriteTo treats as
  /// absent.
  /// </summary>
  private string lanceGuid1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string LanceGuid1 {
    get { return lanceGuid1_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, which keeps the Length checks elsewhere
      // from failing.
      lanceGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int UnitGuids1FieldNumber = 2;
  private global::BattleTech.DataObjects.FlattenedArray unitGuids1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.FlattenedArray UnitGuids1 {
    get { return unitGuids1_; }
    set {
      unitGuids1_ = value;
    }
  }

  public const int EncounterTags1FieldNumber = 3;
  private global::BattleTech.DataObjects.NestedClass encounterTags1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
    get { return encounterTags1_; }
    set {
      encounterTags1_ = value;
    }
  }

  public const int ExcludedRegionGUIDs1FieldNumber = 4;
  private global::BattleTech.DataObjects.FlattenedArray excludedRegionGUIDs1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.FlattenedArray ExcludedRegionGUIDs1 {
    get { return excludedRegionGUIDs1_; }
    set {
      excludedRegionGUIDs1_ = value;
    }
  }

  public const int AlertNotificationSubscriberGUIDs1FieldNumber = 5;
  private global::BattleTech.DataObjects.FlattenedArray alertNotificationSubscriberGUIDs1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.FlattenedArray AlertNotificationSubscriberGUIDs1 {
    get { return alertNotificationSubscriberGUIDs1_; }
    set {
      alertNotificationSubscriberGUIDs1_ = value;
    }
  }

  public const int BehaviorVariables1FieldNumber = 6;
  private global::BattleTech.DataObjects.NestedClass behaviorVariables1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass BehaviorVariables1 {
    get { return behaviorVariables1_; }
    set {
      behaviorVariables1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as LanceDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(LanceDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String equality is by value, so two separately built equal strings compare equal.
    if (LanceGuid1 != other.LanceGuid1) return false;
    // object.Equals treats two null fields as equal and a null against a non-null as unequal;
    // otherwise it defers to the nested type's Equals.
    if (!object.Equals(UnitGuids1, other.UnitGuids1)) return false;
    if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
    if (!object.Equals(ExcludedRegionGUIDs1, other.ExcludedRegionGUIDs1)) return false;
    if (!object.Equals(AlertNotificationSubscriberGUIDs1, other.AlertNotificationSubscriberGUIDs1)) return false;
    if (!object.Equals(BehaviorVariables1, other.BehaviorVariables1)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Starts at 1 and XORs in the hash of each field not at its absent value, so "" and null
    // fields leave the hash unchanged.
    if (LanceGuid1.Length != 0) hash ^= LanceGuid1.GetHashCode();
    if (unitGuids1_ != null) hash ^= UnitGuids1.GetHashCode();
    if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
    if (excludedRegionGUIDs1_ != null) hash ^= ExcludedRegionGUIDs1.GetHashCode();
    if (alertNotificationSubscriberGUIDs1_ != null) hash ^= AlertNotificationSubscriberGUIDs1.GetHashCode();
    if (behaviorVariables1_ != null) hash ^= BehaviorVariables1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty string is not written at all, so a reader sees the same "" default it would get
    // anyway.
    if (LanceGuid1.Length != 0) {
      // Tag 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire type; WriteString
      // adds the length prefix and UTF-8 bytes.
      output.WriteRawTag(10);
      output.WriteString(LanceGuid1);
    }
    if (unitGuids1_ != null) {
      // The remaining tags follow the same rule for fields 2 to 6: 18, 26, 34, 42 and 50, all
      // length-delimited.
      output.WriteRawTag(18);
      output.WriteMessage(UnitGuids1);
    }
    if (encounterTags1_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(EncounterTags1);
    }
    if (excludedRegionGUIDs1_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(ExcludedRegionGUIDs1);
    }
    if (alertNotificationSubscriberGUIDs1_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(AlertNotificationSubscriberGUIDs1);
    }
    if (behaviorVariables1_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(BehaviorVariables1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (LanceGuid1.Length != 0) {
      // One tag byte plus the string's length prefix and UTF-8 bytes; "abc" adds 1 + 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LanceGuid1);
    }
    if (unitGuids1_ != null) {
      // Each nested field costs one tag byte, since field numbers below 16 fit in one, plus its
      // size with length prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnitGuids1);
    }
    if (encounterTags1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
    }
    if (excludedRegionGUIDs1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExcludedRegionGUIDs1);
    }
    if (alertNotificationSubscriberGUIDs1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AlertNotificationSubscriberGUIDs1);
    }
    if (behaviorVariables1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BehaviorVariables1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(LanceDataContract other) {
    // A null source is ignored rather than rejected.
    if (other == null) {
      return;
    }
    // An empty string in other means "not set", so merging can never clear LanceGuid1 back to "".
    if (other.LanceGuid1.Length != 0) {
      LanceGuid1 = other.LanceGuid1;
    }
    if (other.unitGuids1_ != null) {
      // An empty target is created first so fields present in other are combined into it instead
      // of replacing it whole.
      if (unitGuids1_ == null) {
        unitGuids1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      UnitGuids1.MergeFrom(other.UnitGuids1);
    }
    if (other.encounterTags1_ != null) {
      if (encounterTags1_ == null) {
        encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      EncounterTags1.MergeFrom(other.EncounterTags1);
    }
    if (other.excludedRegionGUIDs1_ != null) {
      if (excludedRegionGUIDs1_ == null) {
        excludedRegionGUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      ExcludedRegionGUIDs1.MergeFrom(other.ExcludedRegionGUIDs1);
    }
    if (other.alertNotificationSubscriberGUIDs1_ != null) {
      if (alertNotificationSubscriberGUIDs1_ == null) {
        alertNotificationSubscriberGUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      AlertNotificationSubscriberGUIDs1.MergeFrom(other.AlertNotificationSubscriberGUIDs1);
    }
    if (other.behaviorVariables1_ != null) {
      if (behaviorVariables1_ == null) {
        behaviorVariables1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      BehaviorVariables1.MergeFrom(other.BehaviorVariables1);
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
          // A repeated string field overwrites the earlier value, so the last occurrence wins.
          LanceGuid1 = input.ReadString();
          break;
        }
        case 18: {
          // A repeated nested field merges into the instance already built instead of replacing
          // it.
          if (unitGuids1_ == null) {
            unitGuids1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(unitGuids1_);
          break;
        }
        case 26: {
          if (encounterTags1_ == null) {
            encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(encounterTags1_);
          break;
        }
        case 34: {
          if (excludedRegionGUIDs1_ == null) {
            excludedRegionGUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(excludedRegionGUIDs1_);
          break;
        }
        case 42: {
          if (alertNotificationSubscriberGUIDs1_ == null) {
            alertNotificationSubscriberGUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(alertNotificationSubscriberGUIDs1_);
          break;
        }
        case 50: {
          if (behaviorVariables1_ == null) {
            behaviorVariables1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(behaviorVariables1_);
          break;
        }
      }
    }
  }

}

#endregion

}
