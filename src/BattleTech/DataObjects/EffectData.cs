/*
 * Defines two message types for the Google.Protobuf runtime. EffectDataDataContract holds twelve
 * fields, and each one is a nested NestedClass or EnumMember message that is null when absent.
 * EffectDurationDataDataContract holds seven int32 and bool fields, and any of them equal to zero
 * or false is left out of the output. Each type is parsed by MergeFrom(CodedInputStream), which
 * loops over wire tags until the input ends, and is written by WriteTo. CalculateSize must report
 * exactly as many bytes as WriteTo emits, because the runtime uses it as the length prefix when
 * the message is nested. The copy constructor, MergeFrom(other), Equals and GetHashCode all walk
 * the fields in field-number order, using the same presence rule: null for message fields and the
 * default value for scalars.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// A message whose twelve fields are all optional nested messages, where an unset field is simply
  /// a null reference. The class keeps no store for unknown fields, so data read under an
  /// unrecognized tag is discarded in MergeFrom and is not written again by WriteTo.
  /// </summary>
  public sealed class EffectDataDataContract : pb::IMessage<EffectDataDataContract> {
    /// <summary>
    /// The shared parser uses this factory to create a fresh, empty instance for each parse and
    /// then merges the input into it, so parsed messages never share state through the parser.
    /// </summary>
    private static readonly pb::MessageParser<EffectDataDataContract> _parser = new pb::MessageParser<EffectDataDataContract>(() => new EffectDataDataContract());
    public static pb::MessageParser<EffectDataDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 619 selects this message from the MessageTypes list of the file descriptor. It must
      // match this message's position in the schema that DataObjectsReflection was built from,
      // because reflection and JsonFormatter read field names and numbers from this descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[619]; }
    }

    /// <summary>
    /// Implemented explicitly so that code holding only an IMessage reference gets the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// DebuggerNonUserCode makes a debugger set to Just My Code step over these members. A new
    /// instance has every field set to null, which encodes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataDataContract(EffectDataDataContract other) : this() {
      // Makes a deep copy: each non-null nested message is cloned, so later edits to the copy's
      // nested messages leave the original untouched, and null fields stay null.
      DurationData1 = other.durationData1_ != null ? other.DurationData1.Clone() : null;
      TargetingData1 = other.targetingData1_ != null ? other.TargetingData1.Clone() : null;
      EffectType1 = other.effectType1_ != null ? other.EffectType1.Clone() : null;
      Description1 = other.description1_ != null ? other.Description1.Clone() : null;
      Nature1 = other.nature1_ != null ? other.Nature1.Clone() : null;
      StatisticData1 = other.statisticData1_ != null ? other.StatisticData1.Clone() : null;
      TagData1 = other.tagData1_ != null ? other.TagData1.Clone() : null;
      FloatieData1 = other.floatieData1_ != null ? other.FloatieData1.Clone() : null;
      ActorBurningData1 = other.actorBurningData1_ != null ? other.ActorBurningData1.Clone() : null;
      VfxData1 = other.vfxData1_ != null ? other.VfxData1.Clone() : null;
      InstantModData1 = other.instantModData1_ != null ? other.InstantModData1.Clone() : null;
      PoorlyMaintainedEffectData1 = other.poorlyMaintainedEffectData1_ != null ? other.PoorlyMaintainedEffectData1.Clone() : null;
    }

    /// <summary>
    /// Returns a deep copy made by the copy constructor.
    /// </summary>
    public EffectDataDataContract Clone() {
      return new EffectDataDataContract(this);
    }

    /// <summary>Field number for the "duration_data_1" field.</summary>
    public const int DurationData1FieldNumber = 1;
    /// <summary>
    /// Null means the field is not set. The setter stores any value, including null, and setting
    /// null removes field 1 from the next WriteTo, CalculateSize and Equals.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass durationData1_;
    /// <summary>
    /// The getter returns the stored instance itself, so changing the returned object changes this
    /// message.
    /// </summary>
    public global::BattleTech.DataObjects.NestedClass DurationData1 {
      get { return durationData1_; }
      set {
        durationData1_ = value;
      }
    }

    /// <summary>Field number for the "targeting_data_1" field.</summary>
    public const int TargetingData1FieldNumber = 2;
    /// <summary>
    /// Field 2 follows the same null-means-absent rule as field 1 and goes on the wire under tag
    /// 18.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass targetingData1_;
    public global::BattleTech.DataObjects.NestedClass TargetingData1 {
      get { return targetingData1_; }
      set {
        targetingData1_ = value;
      }
    }

    /// <summary>Field number for the "effect_type_1" field.</summary>
    public const int EffectType1FieldNumber = 3;
    /// <summary>
    /// Although typed EnumMember, this field is written with WriteMessage and read with
    /// ReadMessage, so on the wire it is a length-delimited nested message under tag 26, not a
    /// varint.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember effectType1_;
    public global::BattleTech.DataObjects.EnumMember EffectType1 {
      get { return effectType1_; }
      set {
        effectType1_ = value;
      }
    }

    /// <summary>Field number for the "description_1" field.</summary>
    public const int Description1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass description1_;
    public global::BattleTech.DataObjects.NestedClass Description1 {
      get { return description1_; }
      set {
        description1_ = value;
      }
    }

    /// <summary>Field number for the "nature_1" field.</summary>
    public const int Nature1FieldNumber = 5;
    /// <summary>
    /// Like field 3, an EnumMember sent as a nested message, here under tag 42 (field 5, wire type
    /// 2).
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember nature1_;
    public global::BattleTech.DataObjects.EnumMember Nature1 {
      get { return nature1_; }
      set {
        nature1_ = value;
      }
    }

    /// <summary>Field number for the "statistic_data_1" field.</summary>
    public const int StatisticData1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass statisticData1_;
    public global::BattleTech.DataObjects.NestedClass StatisticData1 {
      get { return statisticData1_; }
      set {
        statisticData1_ = value;
      }
    }

    /// <summary>Field number for the "_tag_data_1" field.</summary>
    public const int TagData1FieldNumber = 7;
    /// <summary>
    /// The summary spells the schema name with a leading underscore; the field number is still 7,
    /// which gives tag 58.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass tagData1_;
    public global::BattleTech.DataObjects.NestedClass TagData1 {
      get { return tagData1_; }
      set {
        tagData1_ = value;
      }
    }

    /// <summary>Field number for the "floatie_data_1" field.</summary>
    public const int FloatieData1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass floatieData1_;
    public global::BattleTech.DataObjects.NestedClass FloatieData1 {
      get { return floatieData1_; }
      set {
        floatieData1_ = value;
      }
    }

    /// <summary>Field number for the "actor_burning_data_1" field.</summary>
    public const int ActorBurningData1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass actorBurningData1_;
    public global::BattleTech.DataObjects.NestedClass ActorBurningData1 {
      get { return actorBurningData1_; }
      set {
        actorBurningData1_ = value;
      }
    }

    /// <summary>Field number for the "vfx_data_1" field.</summary>
    public const int VfxData1FieldNumber = 10;
    /// <summary>
    /// Field 10 is written under tag 82, which is (10 &lt;&lt; 3) | 2.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass vfxData1_;
    public global::BattleTech.DataObjects.NestedClass VfxData1 {
      get { return vfxData1_; }
      set {
        vfxData1_ = value;
      }
    }

    /// <summary>Field number for the "instant_mod_data_1" field.</summary>
    public const int InstantModData1FieldNumber = 11;
    private global::BattleTech.DataObjects.NestedClass instantModData1_;
    public global::BattleTech.DataObjects.NestedClass InstantModData1 {
      get { return instantModData1_; }
      set {
        instantModData1_ = value;
      }
    }

    /// <summary>Field number for the "poorly_maintained_effect_data_1" field.</summary>
    public const int PoorlyMaintainedEffectData1FieldNumber = 12;
    /// <summary>
    /// The highest field number in this message is 12, which gives tag 98. Every tag here stays
    /// below 128, so each one encodes in a single byte.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass poorlyMaintainedEffectData1_;
    public global::BattleTech.DataObjects.NestedClass PoorlyMaintainedEffectData1 {
      get { return poorlyMaintainedEffectData1_; }
      set {
        poorlyMaintainedEffectData1_ = value;
      }
    }

    /// <summary>
    /// The "as" cast turns any object that is not an EffectDataDataContract into null, which the
    /// typed overload then rejects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EffectDataDataContract);
    }

    /// <summary>
    /// Compares field by field and stops at the first difference. Two references to the same
    /// instance return true without looking at any field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectDataDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and one null as unequal; otherwise it calls the
      // nested message's own Equals, so the comparison is deep and by value.
      if (!object.Equals(DurationData1, other.DurationData1)) return false;
      if (!object.Equals(TargetingData1, other.TargetingData1)) return false;
      if (!object.Equals(EffectType1, other.EffectType1)) return false;
      if (!object.Equals(Description1, other.Description1)) return false;
      if (!object.Equals(Nature1, other.Nature1)) return false;
      if (!object.Equals(StatisticData1, other.StatisticData1)) return false;
      if (!object.Equals(TagData1, other.TagData1)) return false;
      if (!object.Equals(FloatieData1, other.FloatieData1)) return false;
      if (!object.Equals(ActorBurningData1, other.ActorBurningData1)) return false;
      if (!object.Equals(VfxData1, other.VfxData1)) return false;
      if (!object.Equals(InstantModData1, other.InstantModData1)) return false;
      if (!object.Equals(PoorlyMaintainedEffectData1, other.PoorlyMaintainedEffectData1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-null field. An absent field adds nothing, so
      // messages that Equals calls equal, having the same fields set with equal contents, produce
      // the same hash.
      int hash = 1;
      if (durationData1_ != null) hash ^= DurationData1.GetHashCode();
      if (targetingData1_ != null) hash ^= TargetingData1.GetHashCode();
      if (effectType1_ != null) hash ^= EffectType1.GetHashCode();
      if (description1_ != null) hash ^= Description1.GetHashCode();
      if (nature1_ != null) hash ^= Nature1.GetHashCode();
      if (statisticData1_ != null) hash ^= StatisticData1.GetHashCode();
      if (tagData1_ != null) hash ^= TagData1.GetHashCode();
      if (floatieData1_ != null) hash ^= FloatieData1.GetHashCode();
      if (actorBurningData1_ != null) hash ^= ActorBurningData1.GetHashCode();
      if (vfxData1_ != null) hash ^= VfxData1.GetHashCode();
      if (instantModData1_ != null) hash ^= InstantModData1.GetHashCode();
      if (poorlyMaintainedEffectData1_ != null) hash ^= PoorlyMaintainedEffectData1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives the JSON diagnostic form of the message for logs and debugging; it is not meant to
      // be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field number and skips null ones. Each tag is (field &lt;&lt; 3)
    /// | 2, marking a length-delimited value, so field 1 gives 10 and each later field adds 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (durationData1_ != null) {
        output.WriteRawTag(10);
        // WriteMessage first writes the nested message's CalculateSize as a varint length and then
        // writes its bytes. This is why the two methods must agree for every nested type.
        output.WriteMessage(DurationData1);
      }
      if (targetingData1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TargetingData1);
      }
      if (effectType1_ != null) {
        // 26 = (3 << 3) | 2, the tag for field 3.
        output.WriteRawTag(26);
        output.WriteMessage(EffectType1);
      }
      if (description1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Description1);
      }
      if (nature1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Nature1);
      }
      if (statisticData1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(StatisticData1);
      }
      if (tagData1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(TagData1);
      }
      if (floatieData1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(FloatieData1);
      }
      if (actorBurningData1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(ActorBurningData1);
      }
      if (vfxData1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(VfxData1);
      }
      if (instantModData1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(InstantModData1);
      }
      if (poorlyMaintainedEffectData1_ != null) {
        // 98 = (12 << 3) | 2, the tag for the last field.
        output.WriteRawTag(98);
        output.WriteMessage(PoorlyMaintainedEffectData1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds one byte for each tag, since every tag here is below 128, plus ComputeMessageSize,
      // which counts the length varint and the nested body. For example, a nested message of 5
      // bytes adds 1 + 1 + 5 = 7.
      int size = 0;
      if (durationData1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DurationData1);
      }
      if (targetingData1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetingData1);
      }
      if (effectType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EffectType1);
      }
      if (description1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
      }
      if (nature1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Nature1);
      }
      if (statisticData1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatisticData1);
      }
      if (tagData1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TagData1);
      }
      if (floatieData1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FloatieData1);
      }
      if (actorBurningData1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActorBurningData1);
      }
      if (vfxData1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VfxData1);
      }
      if (instantModData1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InstantModData1);
      }
      if (poorlyMaintainedEffectData1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PoorlyMaintainedEffectData1);
      }
      // An instance with every field null returns 0, matching the empty output of WriteTo.
      return size;
    }

    /// <summary>
    /// Combines another instance into this one. Fields set in other are merged recursively, and
    /// fields unset in other are left as they are.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectDataDataContract other) {
      // A null source is ignored, so merging null changes nothing.
      if (other == null) {
        return;
      }
      if (other.durationData1_ != null) {
        if (durationData1_ == null) {
          // A fresh empty instance is created and merged into rather than taking other's
          // reference, so this message never shares a nested object with other.
          durationData1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        // Merging into an existing instance combines the nested contents rather than replacing
        // them.
        DurationData1.MergeFrom(other.DurationData1);
      }
      if (other.targetingData1_ != null) {
        if (targetingData1_ == null) {
          targetingData1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TargetingData1.MergeFrom(other.TargetingData1);
      }
      if (other.effectType1_ != null) {
        if (effectType1_ == null) {
          effectType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        EffectType1.MergeFrom(other.EffectType1);
      }
      if (other.description1_ != null) {
        if (description1_ == null) {
          description1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Description1.MergeFrom(other.Description1);
      }
      if (other.nature1_ != null) {
        if (nature1_ == null) {
          nature1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Nature1.MergeFrom(other.Nature1);
      }
      if (other.statisticData1_ != null) {
        if (statisticData1_ == null) {
          statisticData1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        StatisticData1.MergeFrom(other.StatisticData1);
      }
      if (other.tagData1_ != null) {
        if (tagData1_ == null) {
          tagData1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TagData1.MergeFrom(other.TagData1);
      }
      if (other.floatieData1_ != null) {
        if (floatieData1_ == null) {
          floatieData1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        FloatieData1.MergeFrom(other.FloatieData1);
      }
      if (other.actorBurningData1_ != null) {
        if (actorBurningData1_ == null) {
          actorBurningData1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ActorBurningData1.MergeFrom(other.ActorBurningData1);
      }
      if (other.vfxData1_ != null) {
        if (vfxData1_ == null) {
          vfxData1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        VfxData1.MergeFrom(other.VfxData1);
      }
      if (other.instantModData1_ != null) {
        if (instantModData1_ == null) {
          instantModData1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        InstantModData1.MergeFrom(other.InstantModData1);
      }
      if (other.poorlyMaintainedEffectData1_ != null) {
        if (poorlyMaintainedEffectData1_ == null) {
          poorlyMaintainedEffectData1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PoorlyMaintainedEffectData1.MergeFrom(other.PoorlyMaintainedEffectData1);
      }
    }

    /// <summary>
    /// Parses fields from the stream into this instance, keeping any values already present that
    /// the input does not touch.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input, or the length limit of an enclosing nested message, is
      // used up, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // A tag with no matching case, whether an unknown field number or an unexpected wire
            // type, has its value skipped and lost.
            input.SkipLastField();
            break;
          case 10: {
            // The instance is created lazily, so a field that never appears stays null.
            if (durationData1_ == null) {
              durationData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // ReadMessage reads the length prefix and merges that many bytes into the existing
            // instance. If tag 10 appears twice, the two payloads combine rather than the second
            // replacing the first.
            input.ReadMessage(durationData1_);
            break;
          }
          case 18: {
            if (targetingData1_ == null) {
              targetingData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(targetingData1_);
            break;
          }
          case 26: {
            if (effectType1_ == null) {
              effectType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // Field 3 is read as a nested message, matching WriteTo.
            input.ReadMessage(effectType1_);
            break;
          }
          case 34: {
            if (description1_ == null) {
              description1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(description1_);
            break;
          }
          case 42: {
            if (nature1_ == null) {
              nature1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(nature1_);
            break;
          }
          case 50: {
            if (statisticData1_ == null) {
              statisticData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(statisticData1_);
            break;
          }
          case 58: {
            if (tagData1_ == null) {
              tagData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(tagData1_);
            break;
          }
          case 66: {
            if (floatieData1_ == null) {
              floatieData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(floatieData1_);
            break;
          }
          case 74: {
            if (actorBurningData1_ == null) {
              actorBurningData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(actorBurningData1_);
            break;
          }
          case 82: {
            if (vfxData1_ == null) {
              vfxData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(vfxData1_);
            break;
          }
          case 90: {
            if (instantModData1_ == null) {
              instantModData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(instantModData1_);
            break;
          }
          case 98: {
            if (poorlyMaintainedEffectData1_ == null) {
              poorlyMaintainedEffectData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // The last known tag, 98, for field 12, is handled the same way as every other case.
            input.ReadMessage(poorlyMaintainedEffectData1_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A message with seven scalar fields. A value of zero or false is never written, so after a
  /// round trip an unset field cannot be told apart from one set to its default.
  /// </summary>
  public sealed class EffectDurationDataDataContract : pb::IMessage<EffectDurationDataDataContract> {
    private static readonly pb::MessageParser<EffectDurationDataDataContract> _parser = new pb::MessageParser<EffectDurationDataDataContract>(() => new EffectDurationDataDataContract());
    public static pb::MessageParser<EffectDurationDataDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 620 selects this message from the same file descriptor's MessageTypes list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[620]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDurationDataDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDurationDataDataContract(EffectDurationDataDataContract other) : this() {
      // Every field is an int or a bool, so plain assignment copies the full state and the clone
      // shares nothing with the source.
      duration1_ = other.duration1_;
      ticksOnActivations1_ = other.ticksOnActivations1_;
      useActivationsOfTarget1_ = other.useActivationsOfTarget1_;
      ticksOnEndOfRound1_ = other.ticksOnEndOfRound1_;
      ticksOnMovements1_ = other.ticksOnMovements1_;
      stackLimit1_ = other.stackLimit1_;
      clearedWhenAttacked1_ = other.clearedWhenAttacked1_;
    }

    public EffectDurationDataDataContract Clone() {
      return new EffectDurationDataDataContract(this);
    }

    /// <summary>Field number for the "duration_1" field.</summary>
    public const int Duration1FieldNumber = 1;
    /// <summary>
    /// Any int is accepted without a range check. WriteInt32 sign-extends a negative value, so it
    /// takes ten bytes on the wire.
    /// </summary>
    private int duration1_;
    public int Duration1 {
      get { return duration1_; }
      set {
        duration1_ = value;
      }
    }

    /// <summary>Field number for the "ticks_on_activations_1" field.</summary>
    public const int TicksOnActivations1FieldNumber = 2;
    /// <summary>
    /// A bool field, written only when true, with tag 16 = (2 &lt;&lt; 3) | 0, a varint.
    /// </summary>
    private bool ticksOnActivations1_;
    public bool TicksOnActivations1 {
      get { return ticksOnActivations1_; }
      set {
        ticksOnActivations1_ = value;
      }
    }

    /// <summary>Field number for the "use_activations_of_target_1" field.</summary>
    public const int UseActivationsOfTarget1FieldNumber = 3;
    private bool useActivationsOfTarget1_;
    public bool UseActivationsOfTarget1 {
      get { return useActivationsOfTarget1_; }
      set {
        useActivationsOfTarget1_ = value;
      }
    }

    /// <summary>Field number for the "ticks_on_end_of_round_1" field.</summary>
    public const int TicksOnEndOfRound1FieldNumber = 4;
    private bool ticksOnEndOfRound1_;
    public bool TicksOnEndOfRound1 {
      get { return ticksOnEndOfRound1_; }
      set {
        ticksOnEndOfRound1_ = value;
      }
    }

    /// <summary>Field number for the "ticks_on_movements_1" field.</summary>
    public const int TicksOnMovements1FieldNumber = 5;
    private bool ticksOnMovements1_;
    public bool TicksOnMovements1 {
      get { return ticksOnMovements1_; }
      set {
        ticksOnMovements1_ = value;
      }
    }

    /// <summary>Field number for the "stack_limit_1" field.</summary>
    public const int StackLimit1FieldNumber = 6;
    /// <summary>
    /// Like Duration1, an unchecked int that is omitted when 0, under tag 48.
    /// </summary>
    private int stackLimit1_;
    public int StackLimit1 {
      get { return stackLimit1_; }
      set {
        stackLimit1_ = value;
      }
    }

    /// <summary>Field number for the "cleared_when_attacked_1" field.</summary>
    public const int ClearedWhenAttacked1FieldNumber = 7;
    /// <summary>
    /// Field 7, written only when true, with tag 56.
    /// </summary>
    private bool clearedWhenAttacked1_;
    public bool ClearedWhenAttacked1 {
      get { return clearedWhenAttacked1_; }
      set {
        clearedWhenAttacked1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EffectDurationDataDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectDurationDataDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared directly, and an unset field compares equal to one explicitly set to
      // its default.
      if (Duration1 != other.Duration1) return false;
      if (TicksOnActivations1 != other.TicksOnActivations1) return false;
      if (UseActivationsOfTarget1 != other.UseActivationsOfTarget1) return false;
      if (TicksOnEndOfRound1 != other.TicksOnEndOfRound1) return false;
      if (TicksOnMovements1 != other.TicksOnMovements1) return false;
      if (StackLimit1 != other.StackLimit1) return false;
      if (ClearedWhenAttacked1 != other.ClearedWhenAttacked1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field. For example, with only Duration1 = 5 set,
      // Int32.GetHashCode returns 5 and the result is 1 ^ 5 = 4.
      int hash = 1;
      if (Duration1 != 0) hash ^= Duration1.GetHashCode();
      if (TicksOnActivations1 != false) hash ^= TicksOnActivations1.GetHashCode();
      if (UseActivationsOfTarget1 != false) hash ^= UseActivationsOfTarget1.GetHashCode();
      if (TicksOnEndOfRound1 != false) hash ^= TicksOnEndOfRound1.GetHashCode();
      if (TicksOnMovements1 != false) hash ^= TicksOnMovements1.GetHashCode();
      if (StackLimit1 != 0) hash ^= StackLimit1.GetHashCode();
      if (ClearedWhenAttacked1 != false) hash ^= ClearedWhenAttacked1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = (1 << 3) | 0, field 1 as a varint. A value of 0 is skipped, so it costs no bytes.
      if (Duration1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Duration1);
      }
      if (TicksOnActivations1 != false) {
        output.WriteRawTag(16);
        // WriteBool writes true as the single byte 1.
        output.WriteBool(TicksOnActivations1);
      }
      if (UseActivationsOfTarget1 != false) {
        output.WriteRawTag(24);
        output.WriteBool(UseActivationsOfTarget1);
      }
      if (TicksOnEndOfRound1 != false) {
        output.WriteRawTag(32);
        output.WriteBool(TicksOnEndOfRound1);
      }
      if (TicksOnMovements1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(TicksOnMovements1);
      }
      if (StackLimit1 != 0) {
        output.WriteRawTag(48);
        // 48 = (6 << 3) | 0, with the value written as a varint like Duration1.
        output.WriteInt32(StackLimit1);
      }
      if (ClearedWhenAttacked1 != false) {
        output.WriteRawTag(56);
        output.WriteBool(ClearedWhenAttacked1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For example, Duration1 = 3 and TicksOnMovements1 = true give (1 + 1) + (1 + 1) = 4 bytes.
      // Duration1 = 300 needs a 2-byte varint, giving 3 bytes, and a negative value gives 1 + 10 =
      // 11.
      int size = 0;
      if (Duration1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duration1);
      }
      if (TicksOnActivations1 != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (UseActivationsOfTarget1 != false) {
        size += 1 + 1;
      }
      if (TicksOnEndOfRound1 != false) {
        size += 1 + 1;
      }
      if (TicksOnMovements1 != false) {
        size += 1 + 1;
      }
      if (StackLimit1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StackLimit1);
      }
      if (ClearedWhenAttacked1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-default values from other, so a zero or false there never clears a value
    /// already set here. A merge can turn a flag on but never off.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectDurationDataDataContract other) {
      if (other == null) {
        return;
      }
      if (other.Duration1 != 0) {
        Duration1 = other.Duration1;
      }
      if (other.TicksOnActivations1 != false) {
        TicksOnActivations1 = other.TicksOnActivations1;
      }
      if (other.UseActivationsOfTarget1 != false) {
        UseActivationsOfTarget1 = other.UseActivationsOfTarget1;
      }
      if (other.TicksOnEndOfRound1 != false) {
        TicksOnEndOfRound1 = other.TicksOnEndOfRound1;
      }
      if (other.TicksOnMovements1 != false) {
        TicksOnMovements1 = other.TicksOnMovements1;
      }
      if (other.StackLimit1 != 0) {
        StackLimit1 = other.StackLimit1;
      }
      if (other.ClearedWhenAttacked1 != false) {
        ClearedWhenAttacked1 = other.ClearedWhenAttacked1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Unlike the nested fields of EffectDataDataContract, each case here assigns, so when a tag
      // repeats the last value read wins.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Values under unknown tags are skipped and are not kept for writing later.
            input.SkipLastField();
            break;
          case 8: {
            // Tag 8 reads field 1 as a varint. Tag 48 reads StackLimit1 the same way.
            Duration1 = input.ReadInt32();
            break;
          }
          case 16: {
            TicksOnActivations1 = input.ReadBool();
            break;
          }
          case 24: {
            UseActivationsOfTarget1 = input.ReadBool();
            break;
          }
          case 32: {
            TicksOnEndOfRound1 = input.ReadBool();
            break;
          }
          case 40: {
            TicksOnMovements1 = input.ReadBool();
            break;
          }
          case 48: {
            StackLimit1 = input.ReadInt32();
            break;
          }
          case 56: {
            // Tag 56 is the last field. Any other tag falls to the default case.
            ClearedWhenAttacked1 = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
