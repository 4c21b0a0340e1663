/*
 * Manages a pilot's lifecycle and state around a StatCollection seeded once from the PilotDef.
 * Skill, experience and injury properties read that collection, and the mutating methods write to
 * it through ModifyStat with a source id and stack UID. The expected order is: the constructor
 * seeds the stats, Init ties the pilot to a combat and fills in a default injury cap, and
 * InitAbilities then builds abilities, starting their timers only once Combat is set. Dehydrate
 * and Hydrate pass the def and stats through a reference container under GUID-based keys, and
 * ToPilotDef folds the current values back into a fresh def.
 */
using System.Collections.Generic;
using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// A pilot in play: skills, experience, injuries and health live in a stat collection made
    /// from the PilotDef, so effects and advancement change them as statistics. Injuries up to
    /// the maximum incapacitate the pilot; ejecting takes the pilot out too.
    /// </summary>
    [SerializableContract("Pilot")]
    public class Pilot
    {
        /// <summary>
        /// Backing list for Abilities; InitAbilities clears and refills it in place, so references
        /// handed out by Abilities stay valid.
        /// </summary>
        private readonly List<Ability> abilities = new List<Ability>();

        /// <summary>
        /// Leaves StatCollection null, so every stat-backed property throws until deserialization
        /// or Hydrate supplies a collection.
        /// </summary>
        public Pilot()
        {
        }

        public Pilot(PilotDef pilotDef, string guid, bool isPlayerCharacter)
        {
            this.pilotDef = pilotDef;
            this.GUID = guid;
            this.IsPlayerCharacter = isPlayerCharacter;
            this.StatCollection = new StatCollection();
            // The stats must exist before Init, since Init reads and may overwrite MaxInjuries.
            this.InitStatCollection();
        }

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        public PilotDef pilotDef { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string GUID { get; private set; }

        public bool IsPlayerCharacter { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public StatCollection StatCollection { get; private set; }

        public CombatGameState Combat { get; private set; }

        public AbstractActor ParentActor { get; private set; }

        public Team team { get; private set; }

        public HumanDescriptionDef Description
        {
            // Name and Callsign below fall back to an empty string when there is no def or
            // description.
            get { return this.pilotDef != null ? this.pilotDef.Description : null; }
        }

        public string Name
        {
            get { return this.Description != null ? this.Description.Name : string.Empty; }
        }

        public string Callsign
        {
            get { return this.Description != null ? this.Description.Callsign : string.Empty; }
        }

        public int Gunnery
        {
            get { return this.StatCollection.GetValue<int>("Gunnery"); }
        }

        public int Piloting
        {
            get { return this.StatCollection.GetValue<int>("Piloting"); }
        }

        public int Guts
        {
            get { return this.StatCollection.GetValue<int>("Guts"); }
        }

        public int Tactics
        {
            get { return this.StatCollection.GetValue<int>("Tactics"); }
        }

        public int UnspentXP
        {
            get { return this.StatCollection.GetValue<int>("ExperienceUnspent"); }
        }

        public int SpentXP
        {
            get { return this.StatCollection.GetValue<int>("ExperienceSpent"); }
        }

        public int Injuries
        {
            get { return this.StatCollection.GetValue<int>("Injuries"); }
        }

        public int MaxInjuries
        {
            get { return this.StatCollection.GetValue<int>("MaxInjuries"); }
        }

        public int Health
        {
            get { return this.StatCollection.GetValue<int>("Health"); }
        }

        public bool LethalInjuries
        {
            get { return this.StatCollection.GetValue<bool>("LethalInjury"); }
        }

        public bool IsIncapacitated
        {
            // The MaxInjuries > 0 guard means a zero cap (no def, before Init supplies a default)
            // never incapacitates through injuries; only LethalInjury can. Example: Injuries 3
            // with MaxInjuries 3 gives true.
            get { return this.LethalInjuries || (this.MaxInjuries > 0 && this.Injuries >= this.MaxInjuries); }
        }

        public bool HasEjected { get; private set; }

        public List<Ability> Abilities
        {
            // Returns the live list; the Aura and Active properties below build a new filtered
            // list on each read instead.
            get { return this.abilities; }
        }

        public List<Ability> AuraAbilities
        {
            get
            {
                List<Ability> auras = new List<Ability>();
                for (int i = 0; i < this.abilities.Count; i++)
                {
                    if (this.abilities[i].Def.specialRules == AbilityDef.SpecialRules.Aura)
                    {
                        auras.Add(this.abilities[i]);
                    }
                }
                return auras;
            }
        }

        public List<Ability> ActiveAbilities
        {
            get
            {
                List<Ability> active = new List<Ability>();
                for (int i = 0; i < this.abilities.Count; i++)
                {
                    AbilityDef.ActivationTiming timing = this.abilities[i].Def.ActivationTime;
                    // Both Passive and NotSet are left out, so an ability whose timing was never
                    // set does not count as active.
                    if (timing != AbilityDef.ActivationTiming.Passive && timing != AbilityDef.ActivationTiming.NotSet)
                    {
                        active.Add(this.abilities[i]);
                    }
                }
                return active;
            }
        }

        private void InitStatCollection()
        {
            PilotDef def = this.pilotDef;
            bool hasDef = def != null;
            // Each skill stat is base plus bonus, e.g. BaseGunnery 3 and BonusGunnery 1 give
            // Gunnery 4. Without a def every stat starts at 0 or false.
            this.StatCollection.AddStatistic<int>("Gunnery", hasDef ? def.BaseGunnery + def.BonusGunnery : 0);
            this.StatCollection.AddStatistic<int>("Piloting", hasDef ? def.BasePiloting + def.BonusPiloting : 0);
            this.StatCollection.AddStatistic<int>("Guts", hasDef ? def.BaseGuts + def.BonusGuts : 0);
            this.StatCollection.AddStatistic<int>("Tactics", hasDef ? def.BaseTactics + def.BonusTactics : 0);
            this.StatCollection.AddStatistic<int>("ExperienceUnspent", hasDef ? def.ExperienceUnspent : 0);
            this.StatCollection.AddStatistic<int>("ExperienceSpent", hasDef ? def.ExperienceSpent : 0);
            this.StatCollection.AddStatistic<int>("Injuries", hasDef ? def.Injuries : 0);
            this.StatCollection.AddStatistic<int>("MaxInjuries", hasDef ? def.MaxInjuries : 0);
            this.StatCollection.AddStatistic<int>("Health", hasDef ? def.Health : 0);
            this.StatCollection.AddStatistic<bool>("LethalInjury", hasDef && def.LethalInjury);
            this.StatCollection.AddStatistic<int>("Morale", hasDef ? def.Morale : 0);
            // CanEject is true whatever the def says.
            this.StatCollection.AddStatistic<bool>("CanEject", true);
        }

        /// <summary>Joins the pilot to its unit in a combat (a unit without a set maximum uses the default).</summary>
        public void Init(CombatGameState combat, AbstractActor parentActor)
        {
            this.Combat = combat;
            this.ParentActor = parentActor;
            // Only a cap of zero or less is replaced, so a positive def value survives. With a
            // null combat the cap stays 0 and injuries stop limiting.
            if (this.MaxInjuries <= 0 && combat != null)
            {
                this.StatCollection.Set<int>("MaxInjuries", combat.Constants.PilotingConstants.DefaultMaxInjuries);
            }
        }

        public void CombatInitFromSave()
        {
        }

        /// <summary>Hands the pilot's def and statistics to the save's reference container.</summary>
        public void Dehydrate(BattleTech.Save.Test.SerializableReferenceContainer references)
        {
            // Keys are the GUID plus a suffix, so Hydrate finds these entries only under the same
            // GUID, which is itself saved.
            references.AddItem<PilotDef>(this.GUID + ".PilotDef", this.pilotDef);
            references.AddItem<StatCollection>(this.GUID + ".StatCollection", this.StatCollection);
        }

        /// <summary>Takes the def and statistics back from the container and joins the loaded combat.</summary>
        public void Hydrate(CombatGameState loadedState, BattleTech.Save.Test.SerializableReferenceContainer references)
        {
            this.pilotDef = references.GetItem<PilotDef>(this.GUID + ".PilotDef");
            StatCollection stats = references.GetItem<StatCollection>(this.GUID + ".StatCollection");
            // When the container has no stats, the existing collection, if any, is kept.
            if (stats != null)
            {
                this.StatCollection = stats;
            }
            this.Combat = loadedState;
        }

        /// <summary>Makes the abilities of the def's ability list (those the def has loaded).</summary>
        public void InitAbilities(bool initAbilityTimers)
        {
            // Clearing first lets this run again, for example after Hydrate, without doubling the
            // list.
            this.abilities.Clear();
            if (this.pilotDef == null || this.pilotDef.AbilityDefs == null)
            {
                return;
            }
            for (int i = 0; i < this.pilotDef.AbilityDefs.Count; i++)
            {
                Ability ability = new Ability(this.pilotDef.AbilityDefs[i]);
                // Timers are set up only when Combat is known, so calling this before Init or
                // Hydrate builds abilities with uninitialised timers.
                if (initAbilityTimers && this.Combat != null)
                {
                    ability.Init(this.Combat);
                }
                this.abilities.Add(ability);
            }
        }

        /// <summary>The pilot's sensor-lock ability (the only active ability with an id).</summary>
        public Ability GetActiveAbility(ActiveAbilityID abilityID)
        {
            List<Ability> active = this.ActiveAbilities;
            for (int i = 0; i < active.Count; i++)
            {
                string id = active[i].Def.Id;
                // Matches the first active ability whose def id contains the enum name, ignoring
                // case, so any id containing that name qualifies.
                if (id != null && id.IndexOf(abilityID.ToString(), System.StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return active[i];
                }
            }
            return null;
        }

        public void AddToTeam(Team team)
        {
            this.team = team;
        }

        public void RemoveFromTeam()
        {
            this.team = null;
        }

        /// <summary>Adds injuries (never beyond the maximum); the pilot may become incapacitated.</summary>
        public void InjurePilot(string sourceID, int stackItemUID, int damage)
        {
            // Zero or negative damage changes nothing, so injuries can't be healed through this
            // call.
            if (damage <= 0)
            {
                return;
            }
            int injuries = this.Injuries + damage;
            if (this.MaxInjuries > 0)
            {
                // Example: Injuries 2, MaxInjuries 3, damage 5 gives 7, capped to 3. Without a
                // positive cap the sum is stored uncapped.
                injuries = System.Math.Min(injuries, this.MaxInjuries);
            }
            // A Set writes the absolute total, not the damage as a delta.
            this.StatCollection.ModifyStat<int>(sourceID, stackItemUID, "Injuries", StatCollection.StatOperation.Set, injuries);
        }

        public void EjectPilot(string sourceID, int stackItemUID)
        {
            this.HasEjected = true;
        }

        /// <summary>Spends unspent experience (never below zero).</summary>
        public void SpendExperience(int stackItemUID, string sourceID, uint value)
        {
            // The spend is capped at the unspent amount, and a negative balance counts as zero.
            // Example: value 500 with 300 unspent moves 300, leaving 0 unspent and adding 300 to
            // spent.
            int amount = (int)System.Math.Min(value, (uint)System.Math.Max(0, this.UnspentXP));
            this.StatCollection.ModifyStat<int>(sourceID, stackItemUID, "ExperienceUnspent", StatCollection.StatOperation.Int_Subtract, amount);
            // Both stats change by the same amount, so spent plus unspent stays constant.
            this.StatCollection.ModifyStat<int>(sourceID, stackItemUID, "ExperienceSpent", StatCollection.StatOperation.Int_Add, amount);
        }

        public void AddExperience(int stackItemUID, string sourceID, int value)
        {
            // Unlike SpendExperience, the value is neither checked nor bounded, so a negative
            // value lowers the unspent total.
            this.StatCollection.ModifyStat<int>(sourceID, stackItemUID, "ExperienceUnspent", StatCollection.StatOperation.Int_Add, value);
        }

        /// <summary>Sets a skill (or other pilot stat) as the barracks advancement does.</summary>
        public void ModifyPilotStat_Barracks(int stackItemUID, string sourceID, string statName, uint value)
        {
            // A Set replaces the stat outright rather than adding to it.
            this.StatCollection.ModifyStat<int>(sourceID, stackItemUID, statName, StatCollection.StatOperation.Set, (int)value);
        }

        /// <summary>
        /// A def with the pilot's current skills, experience and injuries; with abilities, the
        /// def's ability list is copied too.
        /// </summary>
        public PilotDef ToPilotDef(bool copyAbilities)
        {
            PilotDef def = this.pilotDef;
            // Copies the name list, so changing the new def's abilities leaves this pilot's def
            // alone. Without copyAbilities, or without a def, the list is empty.
            List<string> abilityNames = copyAbilities && def != null && def.abilityDefNames != null ? new List<string>(def.abilityDefNames) : new List<string>();
            // Passes the collection's current values, including any effect or advancement changes,
            // in place of the def's original numbers; the def supplies only
            // description-independent extras such as voice, tags and personality.
            PilotDef result = new PilotDef(this.Description, this.Gunnery, this.Piloting, this.Guts, this.Tactics, this.Injuries, this.MaxInjuries,
                def != null && def.FriendlyFire, this.Health, def != null ? def.Voice : null, abilityNames, def != null ? def.AIPersonality : default(AIPersonality),
                this.StatCollection.GetValue<int>("Morale"), def != null ? def.PilotTags : null, this.SpentXP, this.UnspentXP);
            // IsRonin isn't a constructor argument, so it is copied separately.
            result.IsRonin = def != null && def.IsRonin;
            return result;
        }

        public static string GetSubjectiveGender(Gender gender)
        {
            switch (gender)
            {
                case Gender.Female: return "she";
                case Gender.Male: return "he";
                // Any Gender value other than Female or Male maps to "they".
                default: return "they";
            }
        }
    }
}
