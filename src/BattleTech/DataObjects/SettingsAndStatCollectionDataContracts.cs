#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Message with a single int field, number 1, whose property is marked Obsolete but is still
  /// compared, hashed, written and read like any other field.
  /// </summary>
  public sealed class BetaMPAvailableChangeDataContract : pb::IMessage<BetaMPAvailableChangeDataContract> {
    /// <summary>
    /// Shared parser whose factory lambda creates a fresh empty instance for every parse, which
    /// MergeFrom then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<BetaMPAvailableChangeDataContract> _parser = new pb::MessageParser<BetaMPAvailableChangeDataContract>(() => new BetaMPAvailableChangeDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BetaMPAvailableChangeDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 358 in the reflection descriptor's message list must match where this message
      // sits there, or reflection-based code such as the JSON formatting in ToString would
      // describe the wrong message.
      get { return DataObjectsReflection.Descriptor.MessageTypes[358]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BetaMPAvailableChangeDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BetaMPAvailableChangeDataContract(BetaMPAvailableChangeDataContract other) : this() {
      // The field is a plain int, so the copy is fully independent of the original after
      // construction.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BetaMPAvailableChangeDataContract Clone() {
      return new BetaMPAvailableChangeDataContract(this);
    }

    /// <summary>
    /// Field number 1 with varint wire type 0 gives the tag (1 &lt;&lt; 3) | 0 = 8, which is the
    /// constant used in WriteTo and in the MergeFrom switch.
    /// </summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BetaMPAvailableChangeDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BetaMPAvailableChangeDataContract other) {
      // A null argument is never equal, and the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Hash starts at 1 and XORs in each non-zero field; skipping zero keeps an unset field and a
      // field set to 0 hashing alike, which matches Equals treating them as the same value.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the default and is omitted, so a message with MessageIndex1 = 0 serializes to zero
      // bytes.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // One tag byte plus the varint: 5 gives 1 + 1 = 2 bytes, 300 gives 1 + 2 = 3, and a
        // negative int is sign-extended to a 10-byte varint, so -1 gives 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BetaMPAvailableChangeDataContract other) {
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites, so merging can never reset this field back to 0.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current limit, which is the only way this
      // loop ends normally.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with no matching case are skipped and discarded, so data for fields this class
            // does not know is lost if the message is written out again.
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Graphics settings message with fifteen int fields numbered 1 to 15 in declaration order, all
  /// encoded as varints, including the ones named Enabled.
  /// </summary>
  public sealed class AdvancedGraphicsSettingsDataContract : pb::IMessage<AdvancedGraphicsSettingsDataContract> {
    private static readonly pb::MessageParser<AdvancedGraphicsSettingsDataContract> _parser = new pb::MessageParser<AdvancedGraphicsSettingsDataContract>(() => new AdvancedGraphicsSettingsDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AdvancedGraphicsSettingsDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 359 in the same descriptor list; it must stay aligned with this message's place
      // there.
      get { return DataObjectsReflection.Descriptor.MessageTypes[359]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AdvancedGraphicsSettingsDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AdvancedGraphicsSettingsDataContract(AdvancedGraphicsSettingsDataContract other) : this() {
      // Copies all fifteen ints by value. A new field has to be added here and also to Equals,
      // GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads, or those members will
      // silently disagree.
      terrainQuality1_ = other.terrainQuality1_;
      treeQuality1_ = other.treeQuality1_;
      meshQuality1_ = other.meshQuality1_;
      lightingQuality1_ = other.lightingQuality1_;
      shadowQuality1_ = other.shadowQuality1_;
      volumetricQuality1_ = other.volumetricQuality1_;
      ambientOcclusionEnabled1_ = other.ambientOcclusionEnabled1_;
      motionBlurEnabled1_ = other.motionBlurEnabled1_;
      antialiasingEnabled1_ = other.antialiasingEnabled1_;
      reflectionEnabled1_ = other.reflectionEnabled1_;
      vsyncEnabled1_ = other.vsyncEnabled1_;
      textureQuality1_ = other.textureQuality1_;
      effectsQuality1_ = other.effectsQuality1_;
      highQualityUIEnabled1_ = other.highQualityUIEnabled1_;
      bloomQuality1_ = other.bloomQuality1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AdvancedGraphicsSettingsDataContract Clone() {
      return new AdvancedGraphicsSettingsDataContract(this);
    }

    /// <summary>
    /// Each field's tag is its number times 8 (varint wire type 0), so field 15 uses tag 120; all
    /// numbers here are at most 15, so every tag fits in one byte, which is why CalculateSize adds
    /// 1 per field.
    /// </summary>
    public const int TerrainQuality1FieldNumber = 1;
    private int terrainQuality1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TerrainQuality1 {
      get { return terrainQuality1_; }
      set {
        terrainQuality1_ = value;
      }
    }

    public const int TreeQuality1FieldNumber = 2;
    private int treeQuality1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TreeQuality1 {
      get { return treeQuality1_; }
      set {
        treeQuality1_ = value;
      }
    }

    public const int MeshQuality1FieldNumber = 3;
    private int meshQuality1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MeshQuality1 {
      get { return meshQuality1_; }
      set {
        meshQuality1_ = value;
      }
    }

    public const int LightingQuality1FieldNumber = 4;
    private int lightingQuality1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LightingQuality1 {
      get { return lightingQuality1_; }
      set {
        lightingQuality1_ = value;
      }
    }

    public const int ShadowQuality1FieldNumber = 5;
    private int shadowQuality1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShadowQuality1 {
      get { return shadowQuality1_; }
      set {
        shadowQuality1_ = value;
      }
    }

    public const int VolumetricQuality1FieldNumber = 6;
    private int volumetricQuality1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VolumetricQuality1 {
      get { return volumetricQuality1_; }
      set {
        volumetricQuality1_ = value;
      }
    }

    /// <summary>
    /// Stored as int rather than bool: any non-zero value such as 2 is written and read back
    /// unchanged, while 0 is omitted like every other default.
    /// </summary>
    public const int AmbientOcclusionEnabled1FieldNumber = 7;
    private int ambientOcclusionEnabled1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AmbientOcclusionEnabled1 {
      get { return ambientOcclusionEnabled1_; }
      set {
        ambientOcclusionEnabled1_ = value;
      }
    }

    public const int MotionBlurEnabled1FieldNumber = 8;
    private int motionBlurEnabled1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MotionBlurEnabled1 {
      get { return motionBlurEnabled1_; }
      set {
        motionBlurEnabled1_ = value;
      }
    }

    public const int AntialiasingEnabled1FieldNumber = 9;
    private int antialiasingEnabled1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AntialiasingEnabled1 {
      get { return antialiasingEnabled1_; }
      set {
        antialiasingEnabled1_ = value;
      }
    }

    public const int ReflectionEnabled1FieldNumber = 10;
    private int reflectionEnabled1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReflectionEnabled1 {
      get { return reflectionEnabled1_; }
      set {
        reflectionEnabled1_ = value;
      }
    }

    public const int VsyncEnabled1FieldNumber = 11;
    private int vsyncEnabled1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VsyncEnabled1 {
      get { return vsyncEnabled1_; }
      set {
        vsyncEnabled1_ = value;
      }
    }

    public const int TextureQuality1FieldNumber = 12;
    private int textureQuality1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TextureQuality1 {
      get { return textureQuality1_; }
      set {
        textureQuality1_ = value;
      }
    }

    public const int EffectsQuality1FieldNumber = 13;
    private int effectsQuality1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectsQuality1 {
      get { return effectsQuality1_; }
      set {
        effectsQuality1_ = value;
      }
    }

    public const int HighQualityUIEnabled1FieldNumber = 14;
    private int highQualityUIEnabled1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HighQualityUIEnabled1 {
      get { return highQualityUIEnabled1_; }
      set {
        highQualityUIEnabled1_ = value;
      }
    }

    public const int BloomQuality1FieldNumber = 15;
    private int bloomQuality1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BloomQuality1 {
      get { return bloomQuality1_; }
      set {
        bloomQuality1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AdvancedGraphicsSettingsDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AdvancedGraphicsSettingsDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false.
      if (TerrainQuality1 != other.TerrainQuality1) return false;
      if (TreeQuality1 != other.TreeQuality1) return false;
      if (MeshQuality1 != other.MeshQuality1) return false;
      if (LightingQuality1 != other.LightingQuality1) return false;
      if (ShadowQuality1 != other.ShadowQuality1) return false;
      if (VolumetricQuality1 != other.VolumetricQuality1) return false;
      if (AmbientOcclusionEnabled1 != other.AmbientOcclusionEnabled1) return false;
      if (MotionBlurEnabled1 != other.MotionBlurEnabled1) return false;
      if (AntialiasingEnabled1 != other.AntialiasingEnabled1) return false;
      if (ReflectionEnabled1 != other.ReflectionEnabled1) return false;
      if (VsyncEnabled1 != other.VsyncEnabled1) return false;
      if (TextureQuality1 != other.TextureQuality1) return false;
      if (EffectsQuality1 != other.EffectsQuality1) return false;
      if (HighQualityUIEnabled1 != other.HighQualityUIEnabled1) return false;
      if (BloomQuality1 != other.BloomQuality1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR lets equal values cancel: with TerrainQuality1 = 3, TreeQuality1 = 3 and all others 0,
      // the hash is 1 ^ 3 ^ 3 = 1, the same as an all-zero message, although Equals still tells
      // the two apart.
      int hash = 1;
      if (TerrainQuality1 != 0) hash ^= TerrainQuality1.GetHashCode();
      if (TreeQuality1 != 0) hash ^= TreeQuality1.GetHashCode();
      if (MeshQuality1 != 0) hash ^= MeshQuality1.GetHashCode();
      if (LightingQuality1 != 0) hash ^= LightingQuality1.GetHashCode();
      if (ShadowQuality1 != 0) hash ^= ShadowQuality1.GetHashCode();
      if (VolumetricQuality1 != 0) hash ^= VolumetricQuality1.GetHashCode();
      if (AmbientOcclusionEnabled1 != 0) hash ^= AmbientOcclusionEnabled1.GetHashCode();
      if (MotionBlurEnabled1 != 0) hash ^= MotionBlurEnabled1.GetHashCode();
      if (AntialiasingEnabled1 != 0) hash ^= AntialiasingEnabled1.GetHashCode();
      if (ReflectionEnabled1 != 0) hash ^= ReflectionEnabled1.GetHashCode();
      if (VsyncEnabled1 != 0) hash ^= VsyncEnabled1.GetHashCode();
      if (TextureQuality1 != 0) hash ^= TextureQuality1.GetHashCode();
      if (EffectsQuality1 != 0) hash ^= EffectsQuality1.GetHashCode();
      if (HighQualityUIEnabled1 != 0) hash ^= HighQualityUIEnabled1.GetHashCode();
      if (BloomQuality1 != 0) hash ^= BloomQuality1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending number order, with zeros omitted; if only ShadowQuality1 =
      // 2 is set, the output is the two bytes 40, 2.
      if (TerrainQuality1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TerrainQuality1);
      }
      if (TreeQuality1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TreeQuality1);
      }
      if (MeshQuality1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MeshQuality1);
      }
      if (LightingQuality1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(LightingQuality1);
      }
      if (ShadowQuality1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ShadowQuality1);
      }
      if (VolumetricQuality1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(VolumetricQuality1);
      }
      if (AmbientOcclusionEnabled1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(AmbientOcclusionEnabled1);
      }
      if (MotionBlurEnabled1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MotionBlurEnabled1);
      }
      if (AntialiasingEnabled1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(AntialiasingEnabled1);
      }
      if (ReflectionEnabled1 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(ReflectionEnabled1);
      }
      if (VsyncEnabled1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(VsyncEnabled1);
      }
      if (TextureQuality1 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(TextureQuality1);
      }
      if (EffectsQuality1 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(EffectsQuality1);
      }
      if (HighQualityUIEnabled1 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(HighQualityUIEnabled1);
      }
      if (BloomQuality1 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(BloomQuality1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each set field costs one tag byte plus its varint: with TerrainQuality1 = 2 and
      // TextureQuality1 = 200, the size is (1 + 1) + (1 + 2) = 5, and an all-zero message sizes to
      // 0.
      if (TerrainQuality1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TerrainQuality1);
      }
      if (TreeQuality1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TreeQuality1);
      }
      if (MeshQuality1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MeshQuality1);
      }
      if (LightingQuality1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LightingQuality1);
      }
      if (ShadowQuality1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShadowQuality1);
      }
      if (VolumetricQuality1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VolumetricQuality1);
      }
      if (AmbientOcclusionEnabled1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AmbientOcclusionEnabled1);
      }
      if (MotionBlurEnabled1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MotionBlurEnabled1);
      }
      if (AntialiasingEnabled1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AntialiasingEnabled1);
      }
      if (ReflectionEnabled1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReflectionEnabled1);
      }
      if (VsyncEnabled1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VsyncEnabled1);
      }
      if (TextureQuality1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TextureQuality1);
      }
      if (EffectsQuality1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectsQuality1);
      }
      if (HighQualityUIEnabled1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HighQualityUIEnabled1);
      }
      if (BloomQuality1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BloomQuality1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AdvancedGraphicsSettingsDataContract other) {
      // A null source is ignored and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero fields of the source are copied, so a field that is 0 there keeps this
      // instance's current value instead of clearing it.
      if (other.TerrainQuality1 != 0) {
        TerrainQuality1 = other.TerrainQuality1;
      }
      if (other.TreeQuality1 != 0) {
        TreeQuality1 = other.TreeQuality1;
      }
      if (other.MeshQuality1 != 0) {
        MeshQuality1 = other.MeshQuality1;
      }
      if (other.LightingQuality1 != 0) {
        LightingQuality1 = other.LightingQuality1;
      }
      if (other.ShadowQuality1 != 0) {
        ShadowQuality1 = other.ShadowQuality1;
      }
      if (other.VolumetricQuality1 != 0) {
        VolumetricQuality1 = other.VolumetricQuality1;
      }
      if (other.AmbientOcclusionEnabled1 != 0) {
        AmbientOcclusionEnabled1 = other.AmbientOcclusionEnabled1;
      }
      if (other.MotionBlurEnabled1 != 0) {
        MotionBlurEnabled1 = other.MotionBlurEnabled1;
      }
      if (other.AntialiasingEnabled1 != 0) {
        AntialiasingEnabled1 = other.AntialiasingEnabled1;
      }
      if (other.ReflectionEnabled1 != 0) {
        ReflectionEnabled1 = other.ReflectionEnabled1;
      }
      if (other.VsyncEnabled1 != 0) {
        VsyncEnabled1 = other.VsyncEnabled1;
      }
      if (other.TextureQuality1 != 0) {
        TextureQuality1 = other.TextureQuality1;
      }
      if (other.EffectsQuality1 != 0) {
        EffectsQuality1 = other.EffectsQuality1;
      }
      if (other.HighQualityUIEnabled1 != 0) {
        HighQualityUIEnabled1 = other.HighQualityUIEnabled1;
      }
      if (other.BloomQuality1 != 0) {
        BloomQuality1 = other.BloomQuality1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0; fields may arrive in any order, and each case simply
      // assigns its property.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag outside the fifteen cases is skipped, including a known field number sent
            // with a different wire type, since field 1 as length-delimited arrives as tag 10, not
            // 8.
            input.SkipLastField();
            break;
          case 8: {
            TerrainQuality1 = input.ReadInt32();
            break;
          }
          case 16: {
            TreeQuality1 = input.ReadInt32();
            break;
          }
          case 24: {
            MeshQuality1 = input.ReadInt32();
            break;
          }
          case 32: {
            LightingQuality1 = input.ReadInt32();
            break;
          }
          case 40: {
            ShadowQuality1 = input.ReadInt32();
            break;
          }
          case 48: {
            VolumetricQuality1 = input.ReadInt32();
            break;
          }
          case 56: {
            AmbientOcclusionEnabled1 = input.ReadInt32();
            break;
          }
          case 64: {
            MotionBlurEnabled1 = input.ReadInt32();
            break;
          }
          case 72: {
            AntialiasingEnabled1 = input.ReadInt32();
            break;
          }
          case 80: {
            ReflectionEnabled1 = input.ReadInt32();
            break;
          }
          case 88: {
            VsyncEnabled1 = input.ReadInt32();
            break;
          }
          case 96: {
            TextureQuality1 = input.ReadInt32();
            break;
          }
          case 104: {
            EffectsQuality1 = input.ReadInt32();
            break;
          }
          case 112: {
            HighQualityUIEnabled1 = input.ReadInt32();
            break;
          }
          case 120: {
            BloomQuality1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with a single bytes field, number 1, whose payload this class stores and passes on
  /// without interpreting.
  /// </summary>
  public sealed class StatCollectionDataContract : pb::IMessage<StatCollectionDataContract> {
    private static readonly pb::MessageParser<StatCollectionDataContract> _parser = new pb::MessageParser<StatCollectionDataContract>(() => new StatCollectionDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StatCollectionDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 360 in the same descriptor list; it must stay aligned with this message's place
      // there.
      get { return DataObjectsReflection.Descriptor.MessageTypes[360]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatCollectionDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatCollectionDataContract(StatCollectionDataContract other) : this() {
      // The copy shares the same ByteString instance. Because ByteString is immutable, neither
      // object can change the other's payload through it.
      serializationStreamBytes1_ = other.serializationStreamBytes1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatCollectionDataContract Clone() {
      return new StatCollectionDataContract(this);
    }

    public const int SerializationStreamBytes1FieldNumber = 1;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so the Length checks below never need a null
    /// test.
    /// </summary>
    private pb::ByteString serializationStreamBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString SerializationStreamBytes1 {
      get { return serializationStreamBytes1_; }
      set {
        // CheckNotNull throws on null, which keeps the field non-null; to clear the payload,
        // assign ByteString.Empty.
        serializationStreamBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StatCollectionDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StatCollectionDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ByteString's inequality operator compares contents, so two separately parsed payloads with
      // identical bytes count as equal.
      if (SerializationStreamBytes1 != other.SerializationStreamBytes1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty payload is skipped, so it hashes like the default; otherwise the hash comes from
      // the byte contents.
      if (SerializationStreamBytes1.Length != 0) hash ^= SerializationStreamBytes1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SerializationStreamBytes1.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), that is (1 << 3) | 2; WriteBytes
        // then writes a varint length followed by the raw bytes.
        output.WriteRawTag(10);
        output.WriteBytes(SerializationStreamBytes1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SerializationStreamBytes1.Length != 0) {
        // ComputeBytesSize counts the length prefix plus the bytes: a 200-byte payload needs a
        // 2-byte length, so 2 + 200 + 1 tag byte = 203, while an empty payload adds nothing.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(SerializationStreamBytes1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StatCollectionDataContract other) {
      if (other == null) {
        return;
      }
      // An empty payload in the source does not clear this instance's bytes; only a non-empty one
      // replaces them.
      if (other.SerializationStreamBytes1.Length != 0) {
        SerializationStreamBytes1 = other.SerializationStreamBytes1;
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
          case 10: {
            // ReadBytes reads a length and then that many bytes; a second tag 10 replaces the
            // earlier payload rather than appending to it.
            SerializationStreamBytes1 = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
