namespace BattleTech
{
    /// <summary>
    /// Terrain effects of a map area: damage multipliers by weapon kind, to-hit and targetability
    /// modifiers, visibility and sensor multipliers, heat per turn.
    /// </summary>
    public class DesignMaskDef : DefWithoutDependencies<DesignMaskDef>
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
    }
}
