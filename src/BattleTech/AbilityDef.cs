using System.Collections.Generic;
using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// A pilot ability or trait: its effects, activation and cooldown rules, its special rule
    /// (artillery, strafe ...) and free parameters those rules read.
    /// </summary>
    [SerializableContract("AbilityDef")]
    public class AbilityDef : DefWithoutDependencies<AbilityDef>
    {
        public enum SpecialRules
        {
            NotSet,
            Aura,
            LanceMate,
            LoneWolf,
            Rally,
            Retreat,
            Artillery,
            Strafe,
            SpawnTurret
        }

        public enum ActivationTiming
        {
            NotSet,
            Passive,
            ConsumedByFiring,
            ConsumedByMovement,
            ConsumedByActivation
        }

        public AbilityDef()
        {
        }

        public BaseDescriptionDef Description { get; private set; }

        public string ShortDesc { get; private set; }

        /// <summary>
        /// What the ability is about (the stat or trait it changes); abilities with the same Type
        /// stand in for each other in the barracks' stat list.
        /// </summary>
        public string Type { get; private set; }

        /// <summary>
        /// Id of the ability's icon (the def's "AbilityIcon" text).
        /// </summary>
        [fastJSON.JsonSerialized]
        [Newtonsoft.Json.JsonProperty("AbilityIcon")]
        private string abilityIconId;

        /// <summary>
        /// The icon, looked up by its id in the SVG cache of the DataManager that loaded the def;
        /// null when there is none (not loaded yet or no id).
        /// </summary>
        public SVGImporter.SVGAsset AbilityIcon
        {
            get
            {
                if (this.dataManager == null || this.dataManager.SVGCache == null || string.IsNullOrEmpty(this.abilityIconId))
                {
                    return null;
                }
                return this.dataManager.SVGCache.GetAsset(this.abilityIconId);
            }
        }

        public bool IsPrimaryAbility { get; private set; }

        public SpecialRules specialRules;

        public ActivationTiming ActivationTime { get; private set; }

        public int ActivationCooldown { get; private set; }

        public int ActivationETA { get; private set; }

        public int DurationActivations { get; private set; }

        public int NumberOfUses { get; private set; }

        public string ActorResource { get; private set; }

        public string WeaponResource { get; private set; }

        public float FloatParam1 { get; private set; }

        public float FloatParam2 { get; private set; }

        public int IntParam1 { get; private set; }

        public string StringParam1 { get; private set; }

        public string StringParam2 { get; private set; }

        public List<EffectData> EffectData { get; private set; }

        public string Id { get { return this.Description == null ? null : this.Description.Id; } }

        public override void FromJSON(string json)
        {
            base.FromJSON(json);
            if (this.EffectData == null) this.EffectData = new List<EffectData>();
        }
    }
}
