/*
 * Describes one pilot: four skills split into base and bonus parts, health and injuries,
 * experience, career counts, tags and the ids of its abilities. Saving goes through
 * serializedJSONString, which stores and restores the whole def as JSON. FromJSON then puts back
 * an empty ability list and tag set wherever the JSON left them null. Loading runs in a set order.
 * RequestDependencies stores the DataManager and asks it for each ability id. DependenciesLoaded
 * waits until every id exists, then ForceRefreshAbilityDefs resolves them into AbilityDefs, which
 * is never serialized and must be rebuilt after each load.
 */
using System;
using System.Collections.Generic;
using BattleTech.Data;
using BattleTech.Serialization;
using Newtonsoft.Json;
using ZENVORIA.Collections;

namespace BattleTech
{
    /// <summary>
    /// A pilot: four skills (base and bonus), health and injuries, experience, career counts, voice,
    /// tags and the ids of the abilities the pilot has. Loading a pilot loads those abilities.
    /// </summary>
    [SerializableContract("PilotDef")]
    public class PilotDef : JsonDef<PilotDef>, DataManager.ILoadDependencies
    {
        /// <summary>
        /// Starts with an empty ability list and tag set, so the loops over abilityDefNames and any
        /// use of PilotTags meet no null before JSON fills them.
        /// </summary>
        public PilotDef()
        {
            this.abilityDefNames = new List<string>();
            this.PilotTags = new TagSet();
        }

        /// <summary>
        /// Bonus skills, lethal-injury and incapacitated flags, kill and mission counts and
        /// PilotCost are not parameters, so they stay at 0 or false.
        /// </summary>
        public PilotDef(HumanDescriptionDef description, int baseGunnery, int basePiloting, int baseGuts, int baseTactics, int injuries, int maxInjuries,
            bool friendlyFire, int health, string voice, List<string> abilityDefNames, AIPersonality aiPersonality, int morale, TagSet pilotTags,
            int experienceSpent, int experienceUnspent = 0)
        {
            this.Description = description;
            this.BaseGunnery = baseGunnery;
            this.BasePiloting = basePiloting;
            this.BaseGuts = baseGuts;
            this.BaseTactics = baseTactics;
            this.Injuries = injuries;
            this.MaxInjuries = maxInjuries;
            this.FriendlyFire = friendlyFire;
            this.Health = health;
            this.Voice = voice;
            // Copies the caller's list, so later changes to that list do not change this pilot's
            // abilities; a null list becomes empty.
            this.abilityDefNames = abilityDefNames != null ? new List<string>(abilityDefNames) : new List<string>();
            this.AIPersonality = aiPersonality;
            this.Morale = morale;
            this.PilotTags = pilotTags ?? new TagSet();
            this.ExperienceSpent = experienceSpent;
            this.ExperienceUnspent = experienceUnspent;
        }

        /// <summary>
        /// The same without tags: the pilot starts with an empty tag set.
        /// </summary>
        public PilotDef(HumanDescriptionDef description, int baseGunnery, int basePiloting, int baseGuts, int baseTactics, int injuries, int maxInjuries,
            bool friendlyFire, int health, string voice, List<string> abilityDefNames, AIPersonality aiPersonality, int morale, int experienceSpent, int experienceUnspent)
            : this(description, baseGunnery, basePiloting, baseGuts, baseTactics, injuries, maxInjuries, friendlyFire, health, voice, abilityDefNames, aiPersonality, morale,
                new TagSet(), experienceSpent, experienceUnspent)
        {
        }

        /// <summary>The whole def as JSON, under its contract name: a saved pilot keeps its def.</summary>
        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private string serializedJSONString
        {
            // Reading serializes the whole def; assigning loads into this same object through the
            // FromJSON override below, which also restores a missing ability list or tag set.
            get { return this.ToJSON(); }
            set { this.FromJSON(value); }
        }

        public HumanDescriptionDef Description { get; private set; }
        public int BaseGunnery { get; private set; }
        public int BonusGunnery { get; private set; }
        public int BasePiloting { get; private set; }
        public int BonusPiloting { get; private set; }
        public int BaseGuts { get; private set; }
        public int BonusGuts { get; private set; }
        public int BaseTactics { get; private set; }
        public int BonusTactics { get; private set; }
        public int ExperienceUnspent { get; private set; }
        public int ExperienceSpent { get; private set; }
        public bool IsExperienceLocked { get; set; }
        public int Injuries { get; private set; }
        public int MaxInjuries { get; private set; }
        public int LifetimeInjuries { get; set; }
        public int Health { get; private set; }
        public bool LethalInjury { get; private set; }
        public bool Incapacitated { get; private set; }
        public bool FriendlyFire { get; private set; }
        public int Morale { get; private set; }
        public string Voice { get; private set; }
        public BattleTech.Portraits.PortraitSettings PortraitSettings { get; set; }
        public AIPersonality AIPersonality { get; private set; }
        public TagSet PilotTags { get; private set; }
        public int PilotCost { get; private set; }
        public bool IsRonin { get; set; }
        public int TimeoutRemaining { get; set; }
        public int MechKills { get; set; }
        public int OtherKills { get; set; }
        public int MissionsPiloted { get; set; }
        public int MissionsEjected { get; set; }
        public int DateOfHire { get; set; }

        /// <summary>
        /// Ability ids drive both RequestDependencies and ForceRefreshAbilityDefs; AbilityDefs is
        /// only derived from this list and goes stale if it changes until refreshed.
        /// </summary>
        public List<string> abilityDefNames;

        /// <summary>
        /// The pilot's abilities, resolved from abilityDefNames by ForceRefreshAbilityDefs.
        /// </summary>
        [JsonIgnore]
        public List<AbilityDef> AbilityDefs { get; private set; }

        /// <summary>
        /// Effective skill is base plus bonus, e.g. BaseGunnery 5 and BonusGunnery 2 give
        /// SkillGunnery 7; GetStats sums the same way.
        /// </summary>
        public int SkillGunnery { get { return this.BaseGunnery + this.BonusGunnery; } }
        public int SkillPiloting { get { return this.BasePiloting + this.BonusPiloting; } }
        public int SkillGuts { get { return this.BaseGuts + this.BonusGuts; } }
        public int SkillTactics { get { return this.BaseTactics + this.BonusTactics; } }

        /// <summary>
        /// A skill type outside the four cases returns 0 rather than failing.
        /// </summary>
        public int GetBaseSkill(SkillType skill)
        {
            switch (skill)
            {
                case SkillType.Gunnery: return this.BaseGunnery;
                case SkillType.Piloting: return this.BasePiloting;
                case SkillType.Guts: return this.BaseGuts;
                case SkillType.Tactics: return this.BaseTactics;
            }
            return 0;
        }

        /// <summary>
        /// Changes only the base part, leaving the bonus as it is; there is no clamping, so a
        /// negative amount lowers the skill, and an unknown type is ignored.
        /// </summary>
        public void AddBaseSkill(SkillType skill, int amount)
        {
            switch (skill)
            {
                case SkillType.Gunnery: this.BaseGunnery += amount; break;
                case SkillType.Piloting: this.BasePiloting += amount; break;
                case SkillType.Guts: this.BaseGuts += amount; break;
                case SkillType.Tactics: this.BaseTactics += amount; break;
            }
        }

        /// <summary>
        /// The pilot's skills and health as statistics: "Gunnery", "Piloting", "Guts" and
        /// "Tactics" (base plus bonus), "Health", "Injuries" and "Morale".
        /// </summary>
        public StatCollection GetStats()
        {
            // A fresh collection per call holds copies of the current values, so changing the
            // stats later does not change the def.
            StatCollection stats = new StatCollection();
            stats.AddStatistic<int>("Gunnery", this.BaseGunnery + this.BonusGunnery);
            stats.AddStatistic<int>("Piloting", this.BasePiloting + this.BonusPiloting);
            stats.AddStatistic<int>("Guts", this.BaseGuts + this.BonusGuts);
            stats.AddStatistic<int>("Tactics", this.BaseTactics + this.BonusTactics);
            stats.AddStatistic<int>("Health", this.Health);
            stats.AddStatistic<int>("Injuries", this.Injuries);
            stats.AddStatistic<int>("Morale", this.Morale);
            return stats;
        }

        /// <summary>
        /// Rebuilds AbilityDefs from the DataManager; names not loaded are left out.
        /// </summary>
        public void ForceRefreshAbilityDefs()
        {
            // The list is replaced before the guard. Without a DataManager, AbilityDefs ends up
            // empty rather than null or holding old entries.
            this.AbilityDefs = new List<AbilityDef>();
            if (this.dataManager == null || this.abilityDefNames == null) return;
            foreach (string name in this.abilityDefNames)
            {
                // Ids the DataManager lacks are skipped without error. Order follows
                // abilityDefNames, and a repeated id is added once per occurrence.
                if (this.dataManager.AbilityDefs.Exists(name)) this.AbilityDefs.Add(this.dataManager.AbilityDefs.Get(name));
            }
        }

        public override void FromJSON(string json)
        {
            base.FromJSON(json);
            // Runs after the base load: JSON that omits or nulls these fields would otherwise
            // leave them null for the dependency loops.
            if (this.abilityDefNames == null) this.abilityDefNames = new List<string>();
            if (this.PilotTags == null) this.PilotTags = new TagSet();
        }

        #region ILoadDependencies
        /// <summary>
        /// Not serialized; it is set by RequestDependencies or the DataManager property, and until
        /// then DependenciesLoaded reports false.
        /// </summary>
        [JsonIgnore]
        private DataManager dataManager;
        private DependencyLoad dependencyLoad;

        [JsonIgnore]
        public DataManager DataManager
        {
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }

        /// <summary>
        /// Reports false until every ability id exists in the DataManager. On success it also
        /// resolves AbilityDefs as a side effect, so a true result leaves the abilities ready.
        /// loadWeight is not read.
        /// </summary>
        public bool DependenciesLoaded(uint loadWeight)
        {
            if (this.dataManager == null) return false;
            foreach (string name in this.abilityDefNames)
            {
                if (!this.dataManager.AbilityDefs.Exists(name)) return false;
            }
            this.ForceRefreshAbilityDefs();
            return true;
        }

        public void CheckDependenciesAfterLoad(MessageCenterMessage message)
        {
            // Hands the load message to dependencyLoad, which checks this def against it.
            this.dependencyLoad.Check(this, message);
        }

        public void RequestDependencies(DataManager dataManager, Action onDependenciesLoaded, DataManager.DataManagerLoadRequest loadRequest)
        {
            // Stored before Start so that DependenciesLoaded, reached later through the load, can
            // look the ids up.
            this.dataManager = dataManager;
            // When Start returns false, no ability requests are sent.
            if (!this.dependencyLoad.Start(this, dataManager, onDependenciesLoaded, loadRequest)) return;
            foreach (string name in this.abilityDefNames)
            {
                // One request per id, carrying the load request's prewarm setting; duplicates are
                // requested again.
                dataManager.RequestResource(BattleTechResourceType.AbilityDef, name, loadRequest.Prewarm);
            }
        }
        #endregion
    }
}
