/*
 * Carries an optional nested route point as field 1 and three boolean options as fields 2 to 4 in
 * the Protocol Buffers binary format. The static parser creates an empty instance and fills it
 * through MergeFrom(CodedInputStream), which dispatches on each wire tag. WriteTo and
 * CalculateSize check the same conditions in the same order, so the computed size matches the
 * written bytes. Null and false mean unset: they are not written, not hashed, and never overwrite
 * existing values on merge.
 */
using System;
using pb = global::Google.Protobuf;
namespace BattleTech.DataObjects {
  public sealed class MoveToLocationAIOrderDataContract : pb::IMessage<MoveToLocationAIOrderDataContract> {
    private static readonly pb::MessageParser<MoveToLocationAIOrderDataContract> _parser = new pb::MessageParser<MoveToLocationAIOrderDataContract>(() => new MoveToLocationAIOrderDataContract());
    public MoveToLocationAIOrderDataContract() {
    }
    public MoveToLocationAIOrderDataContract(MoveToLocationAIOrderDataContract other) : this() {
      // The route point is cloned so the copy does not share the nested instance; the three flags
      // are copied by value.
      RoutePoint1 = other.routePoint1_ != null ? other.RoutePoint1.Clone() : null;
      shouldSprint1_ = other.shouldSprint1_;
      beforeAttack1_ = other.beforeAttack1_;
      withLance1_ = other.withLance1_;
    }
    public static pb::MessageParser<MoveToLocationAIOrderDataContract> Parser { get { return _parser; } }
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[91]; }
    }
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public MoveToLocationAIOrderDataContract Clone() {
      return new MoveToLocationAIOrderDataContract(this);
    }
    public const int RoutePoint1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass routePoint1_;
    public global::BattleTech.DataObjects.NestedClass RoutePoint1 {
      get { return routePoint1_; }
      set {
        routePoint1_ = value;
      }
    }
    public const int ShouldSprint1FieldNumber = 2;
    private bool shouldSprint1_;
    public bool ShouldSprint1 {
      get { return shouldSprint1_; }
      set {
        shouldSprint1_ = value;
      }
    }
    public const int BeforeAttack1FieldNumber = 3;
    private bool beforeAttack1_;
    public bool BeforeAttack1 {
      get { return beforeAttack1_; }
      set {
        beforeAttack1_ = value;
      }
    }
    public const int WithLance1FieldNumber = 4;
    private bool withLance1_;
    public bool WithLance1 {
      get { return withLance1_; }
      set {
        withLance1_ = value;
      }
    }
    public override bool Equals(object other) {
      return Equals(other as MoveToLocationAIOrderDataContract);
    }
    public bool Equals(MoveToLocationAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first difference returns false.
      if (!object.Equals(RoutePoint1, other.RoutePoint1)) return false;
      if (ShouldSprint1 != other.ShouldSprint1) return false;
      if (BeforeAttack1 != other.BeforeAttack1) return false;
      if (WithLance1 != other.WithLance1) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // With no route point and only ShouldSprint1 true, the hash is 1 ^ 1 = 0; also setting
      // BeforeAttack1 gives 0 ^ 1 = 1.
      if (routePoint1_ != null) hash ^= RoutePoint1.GetHashCode();
      if (ShouldSprint1 != false) hash ^= ShouldSprint1.GetHashCode();
      if (BeforeAttack1 != false) hash ^= BeforeAttack1.GetHashCode();
      if (WithLance1 != false) hash ^= WithLance1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (routePoint1_ != null) {
        // Raw tags 10, 16, 24 and 32 are (field number << 3) | wire type for fields 1 to 4. The
        // route point uses wire type 2 (length-delimited) and the booleans use wire type 0
        // (varint).
        output.WriteRawTag(10);
        output.WriteMessage(RoutePoint1);
      }
      if (ShouldSprint1 != false) {
        output.WriteRawTag(16);
        output.WriteBool(ShouldSprint1);
      }
      if (BeforeAttack1 != false) {
        output.WriteRawTag(24);
        output.WriteBool(BeforeAttack1);
      }
      if (WithLance1 != false) {
        output.WriteRawTag(32);
        output.WriteBool(WithLance1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (routePoint1_ != null) {
        // Counts a tag byte plus the length prefix and body. For example, with all three flags
        // true and no route point, the total is 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoutePoint1);
      }
      if (ShouldSprint1 != false) {
        size += 1 + 1;
      }
      if (BeforeAttack1 != false) {
        size += 1 + 1;
      }
      if (WithLance1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(MoveToLocationAIOrderDataContract other) {
      if (other == null) {
        return;
      }
      // The route point merges into the existing instance, which is created empty first if there
      // is none; a null source route leaves this one untouched.
      if (other.routePoint1_ != null) {
        if (routePoint1_ == null) {
          routePoint1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RoutePoint1.MergeFrom(other.RoutePoint1);
      }
      // Each flag is copied only when the source has it true, so a merge can switch options on but
      // not off.
      if (other.ShouldSprint1 != false) {
        ShouldSprint1 = other.ShouldSprint1;
      }
      if (other.BeforeAttack1 != false) {
        BeforeAttack1 = other.BeforeAttack1;
      }
      if (other.WithLance1 != false) {
        WithLance1 = other.WithLance1;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of input. Tags not listed fall to default
      // and are skipped, so their data is not kept.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (routePoint1_ == null) {
              routePoint1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(routePoint1_);
            break;
          }
          case 16: {
            // A flag repeated in the input takes the last value read.
            ShouldSprint1 = input.ReadBool();
            break;
          }
          case 24: {
            BeforeAttack1 = input.ReadBool();
            break;
          }
          case 32: {
            WithLance1 = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}
