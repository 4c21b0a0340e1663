/*
 * Holds one pilot's state as a Protocol Buffers message of twelve fields: two ints, three strings,
 * four bools and three nested messages, each with a field-number constant. Values arrive through
 * the setters, through MergeFrom of another instance, or through MergeFrom of a CodedInputStream,
 * which switches on each wire tag. Parser hands out fresh instances for that stream merge to fill.
 * WriteTo and CalculateSize walk the fields in the same order under the same skip tests, so a
 * field at its default (0, false, empty string, null message) is neither written nor counted.
 * Equals and GetHashCode cover the same twelve values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class PilotDataContract : pb::IMessage<PilotDataContract> {
    /// <summary>
    /// One parser shared by all callers; its factory lambda gives each parse a new empty instance,
    /// which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<PilotDataContract> _parser = new pb::MessageParser<PilotDataContract>(() => new PilotDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PilotDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by its position in the reflection class's message list, so
      // the index must stay in step with that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[393]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PilotDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PilotDataContract(PilotDataContract other) : this() {
      // Scalars and strings are assigned directly, but each nested message is cloned so the copy
      // never shares one with the source; a null message stays null.
      underscoreUID1_ = other.underscoreUID1_;
      underscoreTeamID1_ = other.underscoreTeamID1_;
      StatCollection1 = other.statCollection1_ != null ? other.StatCollection1.Clone() : null;
      needsConsciousnessTest1_ = other.needsConsciousnessTest1_;
      needsInjury1_ = other.needsInjury1_;
      needsMoraleTest1_ = other.needsMoraleTest1_;
      needsSurvivalTest1_ = other.needsSurvivalTest1_;
      PilotDef1 = other.pilotDef1_ != null ? other.PilotDef1.Clone() : null;
      simGameUID1_ = other.simGameUID1_;
      gUID1_ = other.gUID1_;
      InjuryReason1 = other.injuryReason1_ != null ? other.InjuryReason1.Clone() : null;
      serializablePilotVoice1_ = other.serializablePilotVoice1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PilotDataContract Clone() {
      return new PilotDataContract(this);
    }

    /// <summary>
    /// Field number 1 with varint wire type 0 gives the tag (1 &lt;&lt; 3) | 0 = 8, the value
    /// WriteTo emits and MergeFrom(CodedInputStream) matches.
    /// </summary>
    public const int UnderscoreUID1FieldNumber = 1;
    private int underscoreUID1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnderscoreUID1 {
      get { return underscoreUID1_; }
      set {
        underscoreUID1_ = value;
      }
    }

    public const int UnderscoreTeamID1FieldNumber = 2;
    /// <summary>
    /// Strings start empty rather than null, so WriteTo, CalculateSize and GetHashCode can test
    /// Length without a null check; the setter keeps this rule by rejecting null through
    /// CheckNotNull.
    /// </summary>
    private string underscoreTeamID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnderscoreTeamID1 {
      get { return underscoreTeamID1_; }
      set {
        underscoreTeamID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int StatCollection1FieldNumber = 3;
    /// <summary>
    /// Nested message fields default to null, and null means absent: WriteTo and CalculateSize skip
    /// them, and the merge methods create an empty instance before merging into it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass statCollection1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass StatCollection1 {
      get { return statCollection1_; }
      set {
        statCollection1_ = value;
      }
    }

    public const int NeedsConsciousnessTest1FieldNumber = 4;
    private bool needsConsciousnessTest1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedsConsciousnessTest1 {
      get { return needsConsciousnessTest1_; }
      set {
        needsConsciousnessTest1_ = value;
      }
    }

    public const int NeedsInjury1FieldNumber = 5;
    private bool needsInjury1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedsInjury1 {
      get { return needsInjury1_; }
      set {
        needsInjury1_ = value;
      }
    }

    public const int NeedsMoraleTest1FieldNumber = 6;
    private bool needsMoraleTest1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedsMoraleTest1 {
      get { return needsMoraleTest1_; }
      set {
        needsMoraleTest1_ = value;
      }
    }

    public const int NeedsSurvivalTest1FieldNumber = 7;
    private bool needsSurvivalTest1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedsSurvivalTest1 {
      get { return needsSurvivalTest1_; }
      set {
        needsSurvivalTest1_ = value;
      }
    }

    public const int PilotDef1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass pilotDef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass PilotDef1 {
      get { return pilotDef1_; }
      set {
        pilotDef1_ = value;
      }
    }

    public const int SimGameUID1FieldNumber = 9;
    private string simGameUID1_ = "";
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SimGameUID1 {
      get { return simGameUID1_; }
      set {
        simGameUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GUID1FieldNumber = 10;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int InjuryReason1FieldNumber = 11;
    private global::BattleTech.DataObjects.EnumMember injuryReason1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember InjuryReason1 {
      get { return injuryReason1_; }
      set {
        injuryReason1_ = value;
      }
    }

    public const int SerializablePilotVoice1FieldNumber = 12;
    private int serializablePilotVoice1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SerializablePilotVoice1 {
      get { return serializablePilotVoice1_; }
      set {
        serializablePilotVoice1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any argument that is not a PilotDataContract into null, which the typed
      // overload reports as unequal.
      return Equals(other as PilotDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PilotDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first difference returns false; nested
      // messages go through object.Equals, so two nulls count as equal and one null against a set
      // value does not.
      if (UnderscoreUID1 != other.UnderscoreUID1) return false;
      if (UnderscoreTeamID1 != other.UnderscoreTeamID1) return false;
      if (!object.Equals(StatCollection1, other.StatCollection1)) return false;
      if (NeedsConsciousnessTest1 != other.NeedsConsciousnessTest1) return false;
      if (NeedsInjury1 != other.NeedsInjury1) return false;
      if (NeedsMoraleTest1 != other.NeedsMoraleTest1) return false;
      if (NeedsSurvivalTest1 != other.NeedsSurvivalTest1) return false;
      if (!object.Equals(PilotDef1, other.PilotDef1)) return false;
      if (SimGameUID1 != other.SimGameUID1) return false;
      if (GUID1 != other.GUID1) return false;
      if (!object.Equals(InjuryReason1, other.InjuryReason1)) return false;
      if (SerializablePilotVoice1 != other.SerializablePilotVoice1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default, so a default
      // field leaves the hash unchanged, in the same way that it is left out of the serialized
      // bytes.
      int hash = 1;
      if (UnderscoreUID1 != 0) hash ^= UnderscoreUID1.GetHashCode();
      if (UnderscoreTeamID1.Length != 0) hash ^= UnderscoreTeamID1.GetHashCode();
      if (statCollection1_ != null) hash ^= StatCollection1.GetHashCode();
      if (NeedsConsciousnessTest1 != false) hash ^= NeedsConsciousnessTest1.GetHashCode();
      if (NeedsInjury1 != false) hash ^= NeedsInjury1.GetHashCode();
      if (NeedsMoraleTest1 != false) hash ^= NeedsMoraleTest1.GetHashCode();
      if (NeedsSurvivalTest1 != false) hash ^= NeedsSurvivalTest1.GetHashCode();
      if (pilotDef1_ != null) hash ^= PilotDef1.GetHashCode();
      if (SimGameUID1.Length != 0) hash ^= SimGameUID1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (injuryReason1_ != null) hash ^= InjuryReason1.GetHashCode();
      if (SerializablePilotVoice1 != 0) hash ^= SerializablePilotVoice1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter, for logs and
      // debugging rather than for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UnderscoreUID1 != 0) {
        // Each raw tag is the field number shifted left three bits plus the wire type: 18 is field
        // 2 length-delimited (16 + 2), 32 to 56 are fields 4 to 7 as varint bools, 66 to 90 are
        // fields 8 to 11 length-delimited, and 96 is field 12 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(UnderscoreUID1);
      }
      if (UnderscoreTeamID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(UnderscoreTeamID1);
      }
      if (statCollection1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(StatCollection1);
      }
      if (NeedsConsciousnessTest1 != false) {
        output.WriteRawTag(32);
        output.WriteBool(NeedsConsciousnessTest1);
      }
      if (NeedsInjury1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(NeedsInjury1);
      }
      if (NeedsMoraleTest1 != false) {
        output.WriteRawTag(48);
        output.WriteBool(NeedsMoraleTest1);
      }
      if (NeedsSurvivalTest1 != false) {
        output.WriteRawTag(56);
        output.WriteBool(NeedsSurvivalTest1);
      }
      if (pilotDef1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(PilotDef1);
      }
      if (SimGameUID1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(SimGameUID1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(GUID1);
      }
      if (injuryReason1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(InjuryReason1);
      }
      if (SerializablePilotVoice1 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(SerializablePilotVoice1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every field number here is 15 or less, so each tag fits in one byte; each present field
      // adds that 1 plus its encoded value length, and the total must match what WriteTo emits
      // under the same tests.
      int size = 0;
      if (UnderscoreUID1 != 0) {
        // The value is a varint: for example 300 takes 2 bytes, so the field costs 3, while a
        // negative int32 is sign-extended to 10 bytes and costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnderscoreUID1);
      }
      if (UnderscoreTeamID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnderscoreTeamID1);
      }
      if (statCollection1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatCollection1);
      }
      if (NeedsConsciousnessTest1 != false) {
        // A bool is written as a one-byte varint, so a true flag costs exactly 2 bytes: one tag
        // byte and one value byte.
        size += 1 + 1;
      }
      if (NeedsInjury1 != false) {
        size += 1 + 1;
      }
      if (NeedsMoraleTest1 != false) {
        size += 1 + 1;
      }
      if (NeedsSurvivalTest1 != false) {
        size += 1 + 1;
      }
      if (pilotDef1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PilotDef1);
      }
      if (SimGameUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SimGameUID1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (injuryReason1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InjuryReason1);
      }
      if (SerializablePilotVoice1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SerializablePilotVoice1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PilotDataContract other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a source field at 0, false or empty never
      // clears a value that is already set here.
      if (other.UnderscoreUID1 != 0) {
        UnderscoreUID1 = other.UnderscoreUID1;
      }
      if (other.UnderscoreTeamID1.Length != 0) {
        UnderscoreTeamID1 = other.UnderscoreTeamID1;
      }
      if (other.statCollection1_ != null) {
        // Nested messages are merged field by field rather than replaced; an empty target is
        // created first when it is absent, so there is something to merge into.
        if (statCollection1_ == null) {
          statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        StatCollection1.MergeFrom(other.StatCollection1);
      }
      if (other.NeedsConsciousnessTest1 != false) {
        NeedsConsciousnessTest1 = other.NeedsConsciousnessTest1;
      }
      if (other.NeedsInjury1 != false) {
        NeedsInjury1 = other.NeedsInjury1;
      }
      if (other.NeedsMoraleTest1 != false) {
        NeedsMoraleTest1 = other.NeedsMoraleTest1;
      }
      if (other.NeedsSurvivalTest1 != false) {
        NeedsSurvivalTest1 = other.NeedsSurvivalTest1;
      }
      if (other.pilotDef1_ != null) {
        if (pilotDef1_ == null) {
          pilotDef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PilotDef1.MergeFrom(other.PilotDef1);
      }
      if (other.SimGameUID1.Length != 0) {
        SimGameUID1 = other.SimGameUID1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.injuryReason1_ != null) {
        if (injuryReason1_ == null) {
          injuryReason1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        InjuryReason1.MergeFrom(other.InjuryReason1);
      }
      if (other.SerializablePilotVoice1 != 0) {
        SerializablePilotVoice1 = other.SerializablePilotVoice1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; each case handles one known
      // tag, and the default case skips the field and discards it.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated scalar tag simply overwrites, so the last occurrence in the stream wins.
            UnderscoreUID1 = input.ReadInt32();
            break;
          }
          case 18: {
            UnderscoreTeamID1 = input.ReadString();
            break;
          }
          case 26: {
            // A repeated message tag merges into the existing instance instead of replacing it,
            // matching the behaviour of MergeFrom(PilotDataContract).
            if (statCollection1_ == null) {
              statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(statCollection1_);
            break;
          }
          case 32: {
            NeedsConsciousnessTest1 = input.ReadBool();
            break;
          }
          case 40: {
            NeedsInjury1 = input.ReadBool();
            break;
          }
          case 48: {
            NeedsMoraleTest1 = input.ReadBool();
            break;
          }
          case 56: {
            NeedsSurvivalTest1 = input.ReadBool();
            break;
          }
          case 66: {
            if (pilotDef1_ == null) {
              pilotDef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(pilotDef1_);
            break;
          }
          case 74: {
            SimGameUID1 = input.ReadString();
            break;
          }
          case 82: {
            GUID1 = input.ReadString();
            break;
          }
          case 90: {
            if (injuryReason1_ == null) {
              injuryReason1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(injuryReason1_);
            break;
          }
          case 96: {
            SerializablePilotVoice1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
