using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Terrain effects of a map area: damage multipliers by weapon kind, to-hit and targetability
    /// modifiers, visibility and sensor multipliers, heat per turn.
    /// </summary>
    public class DesignMaskDef : DefWithoutDependencies, ISaveable, IJsonTemplated
    {
        public DesignMaskDef()
        {
        }

        public DescriptionDef Description { get; private set; }
        public float allDamageDealtMultiplier = 1f;
        public float antipersonnelDamageDealtMultiplier = 1f;
        public float ballisticDamageDealtMultiplier = 1f;
        public float energyDamageDealtMultiplier = 1f;
        public float missileDamageDealtMultiplier = 1f;
        public float meleeTargetabilityModifier;
        public float targetabilityModifier;
        public float toHitFromModifier;
        public float sensorRangeMultiplier = 1f;
        public float signatureMultiplier = 1f;
        public float visibilityMultiplier = 1f;
        public float visibilityHeight;
        public float heatPerTurn;
        public AudioSwitch_surface_type customBiomeAudioSurfaceType;

        /// <summary>
        /// The effect a unit keeps after passing through or ending its move in this terrain; null
        /// for none.
        /// </summary>
        public EffectData stickyEffect;

        /// <summary>
        /// The binary cache holds the def's JSON text.
        /// </summary>
        public int Size() { return ZENVORIA.Util.Serialization.StorageSpaceString(this.ToJSON()); }
        public bool ShouldSave() { return true; }
        public void Save(SerializationStream stream) { stream.PutString(this.ToJSON()); }
        public void Load(SerializationStream stream) { this.FromJSON(stream.GetString()); }
        public void LoadComplete() { }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DesignMaskDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DesignMaskDef>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<DesignMaskDef>(new DesignMaskDef());
        }
    }
}
