/*
 * Holds two optional sub-messages, a NestedClass under field 1 and a FlattenedArray under field 2,
 * and converts them to and from protobuf wire format. A null field counts as absent: WriteTo,
 * CalculateSize and GetHashCode all skip it, so CalculateSize returns exactly the byte count
 * WriteTo emits. Parsing through Parser or MergeFrom(CodedInputStream) creates each sub-message
 * the first time its tag appears and merges into it afterwards. Clone deep-copies both
 * sub-messages, and Equals compares them by value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class MapAndEncountersDataContract : pb::IMessage<MapAndEncountersDataContract> {
    /// <summary>
    /// Parser builds each message by calling this factory for an empty instance, then fills it
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MapAndEncountersDataContract> _parser = new pb::MessageParser<MapAndEncountersDataContract>(() => new MapAndEncountersDataContract());
    public static pb::MessageParser<MapAndEncountersDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[310]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MapAndEncountersDataContract() {
    }

    /// <summary>
    /// Deep copy: each present sub-message is cloned, so edits to the copy never reach the source.
    /// A null field stays null.
    /// </summary>
    public MapAndEncountersDataContract(MapAndEncountersDataContract other) : this() {
      Map1 = other.map1_ != null ? other.Map1.Clone() : null;
      SerializedEncounters1 = other.serializedEncounters1_ != null ? other.SerializedEncounters1.Clone() : null;
    }

    public MapAndEncountersDataContract Clone() {
      return new MapAndEncountersDataContract(this);
    }

    /// <summary>Field number for the "map1" field.</summary>
    public const int Map1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass map1_;

    /// <summary>Field number for the "serializedEncounters1" field.</summary>
    public const int SerializedEncounters1FieldNumber = 2;
    private global::BattleTech.DataObjects.FlattenedArray serializedEncounters1_;

    public NestedClass Map1 {
      get { return map1_; }
      set {
        map1_ = value;
      }
    }

    public FlattenedArray SerializedEncounters1 {
      get { return serializedEncounters1_; }
      set {
        serializedEncounters1_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MapAndEncountersDataContract);
    }

    /// <summary>
    /// Sub-messages are compared with object.Equals, so two nulls match, but a null never matches a
    /// present sub-message, even an empty one.
    /// </summary>
    public bool Equals(MapAndEncountersDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Map1, other.Map1)) return false;
      if (!object.Equals(SerializedEncounters1, other.SerializedEncounters1)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only the sub-messages that are present, so instances that Equals
    /// treats as equal get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (map1_ != null) hash ^= Map1.GetHashCode();
      if (serializedEncounters1_ != null) hash ^= SerializedEncounters1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (map1_ != null) {
        // Tag 10 is (1 << 3) | 2, which is field 1 with the length-delimited wire type. Tag 18
        // below is (2 << 3) | 2 for field 2.
        output.WriteRawTag(10);
        output.WriteMessage(Map1);
      }
      if (serializedEncounters1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SerializedEncounters1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (map1_ != null) {
        // One byte for the tag, plus the length prefix and body that ComputeMessageSize counts.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Map1);
      }
      if (serializedEncounters1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializedEncounters1);
      }
      return size;
    }

    /// <summary>
    /// A present sub-message in other is merged field by field into ours rather than replacing it.
    /// A null one leaves ours untouched.
    /// </summary>
    public void MergeFrom(MapAndEncountersDataContract other) {
      if (other == null) {
        return;
      }
      if (other.map1_ != null) {
        if (map1_ == null) {
          map1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Map1.MergeFrom(other.Map1);
      }
      if (other.serializedEncounters1_ != null) {
        if (serializedEncounters1_ == null) {
          serializedEncounters1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SerializedEncounters1.MergeFrom(other.SerializedEncounters1);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, not rejected, so input carrying extra fields still parses.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 occurs more than once, each later occurrence merges into the same
            // instance instead of replacing it.
            if (map1_ == null) {
              map1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(map1_);
            break;
          }
          case 18: {
            if (serializedEncounters1_ == null) {
              serializedEncounters1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(serializedEncounters1_);
            break;
          }
        }
      }
    }

  }

}
