/*
 * Models one side of a combat: its units and lances, its controller and faction, its relations to
 * other teams through the combat's hostility matrix, and its part in turn order. Units are added
 * through AddUnit, with AddCombatant handing actors to their own AddToTeam, and lances through
 * AddLance. The support lookups also search the support team's units. The per-unit helpers skip
 * dead units. ActivateTeam sets IsActivated, and OnUnitActivationComplete clears it and reports to
 * the TurnDirector when the team's turn ends, so activation must come first.
 */
using System.Collections.Generic;
using ZENVORIA.Collections;
using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// A side of the combat: its units and lances, who controls it, and its part in the turn
    /// order. The TurnDirector activates a team in a phase when it has units available there; the
    /// team's activation ends when its units are done (one unit when interleaved, all of them
    /// otherwise).
    /// </summary>
    [SerializableContract("Team")]
    public class Team : ITaggedItem
    {
        /// <summary>
        /// Insertion order is the order of every per-unit loop below; AddUnit adds a unit only
        /// once.
        /// </summary>
        public List<AbstractActor> units = new List<AbstractActor>();

        [SerializableMember(SerializationTarget.SaveGame)]
        public List<Lance> lances = new List<Lance>();

        public BehaviorVariableScope BehaviorVariables = new BehaviorVariableScope(BehaviorVariableScope.ScopeKind.Team);

        public string behaviorTreeLogString = string.Empty;

        public Team()
        {
        }

        public Team(CombatGameState combat, string guid, string name, TeamController teamController, Faction faction)
        {
            this.Combat = combat;
            this.GUID = guid;
            this.Name = name;
            this.TeamController = teamController;
            this.Faction = faction;
            // Any controller other than Computer counts as player controlled.
            this.PlayerControlsTeam = teamController != TeamController.Computer;
            // New teams share vision with their alliance, may inspire, and are active; the
            // TurnDirector only activates teams with IsActive set.
            this.ShareVisionWithAlliance = true;
            this.CanInspire = true;
            this.IsActive = true;
            this.StatCollection = new StatCollection();
        }

        /// <summary>A team made from its definition (name, controller, faction, tags).</summary>
        public Team(CombatGameState combat, TeamDefinition definition) : this(combat, definition.TeamDefinitionGuid, definition.name, definition.teamController, definition.faction)
        {
            // The definition's choice overrides the constructor's default of sharing vision.
            this.ShareVisionWithAlliance = definition.shareVisionWithAlliance;
            // A null tag set leaves EncounterTags empty.
            if (definition.tagSet != null)
            {
                this.EncounterTags.AddRange(definition.tagSet);
            }
        }

        public CombatGameState Combat { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string GUID { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string Name { get; private set; }

        public string DisplayName
        {
            get { return this.Name; }
        }

        public TaggedObjectType Type
        {
            get { return TaggedObjectType.Team; }
        }

        public TagSet EncounterTags { get; private set; } = new TagSet();

        [SerializableMember(SerializationTarget.SaveGame)]
        public StatCollection StatCollection { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public TeamController TeamController { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public Faction Faction { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool PlayerControlsTeam { get; private set; }

        public bool LocalPlayerControlsTeam
        {
            // Compares this team's GUID with the combat's local player team GUID; false while no
            // combat is set.
            get { return this.Combat != null && this.Combat.LocalPlayerTeamGuid == this.GUID; }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool ShareVisionWithAlliance { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool CanInspire { get; set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool IsActive { get; set; }

        /// <summary>Set while the TurnDirector has this team activated.</summary>
        public bool IsActivated { get; private set; }

        public SharedVisibilityCache VisibilityCache { get; private set; }

        public Team SupportTeam { get; set; }

        public HeraldryDef HeraldryDef { get; set; }

        public int unitCount
        {
            get { return this.units.Count; }
        }

        public void SetGuid(string newGuid)
        {
            this.GUID = newGuid;
        }

        public void SetCombat(CombatGameState combat)
        {
            this.Combat = combat;
        }

        /// <summary>Builds the team's shared visibility cache (before units join).</summary>
        public void InitVisibilityCache()
        {
            // Replaces any earlier cache, so each call starts a fresh one.
            this.VisibilityCache = new SharedVisibilityCache(this, null, false);
        }

        public bool IsFriendly(Team other)
        {
            // A null team is never friendly, enemy or neutral; otherwise the combat's hostility
            // matrix decides by GUID, so Combat must be set. The next two checks work the same
            // way.
            return other != null && this.Combat.HostilityMatrix.IsFriendly(this.GUID, other.GUID);
        }

        public bool IsEnemy(Team other)
        {
            return other != null && this.Combat.HostilityMatrix.IsEnemy(this.GUID, other.GUID);
        }

        public bool IsNeutral(Team other)
        {
            return other != null && this.Combat.HostilityMatrix.IsNeutral(this.GUID, other.GUID);
        }

        public void AddUnit(AbstractActor unit)
        {
            // Adding a unit already present does nothing.
            if (!this.units.Contains(unit))
            {
                this.units.Add(unit);
            }
        }

        public void RemoveUnit(AbstractActor unit)
        {
            this.units.Remove(unit);
        }

        /// <summary>
        /// Counts the support-unit GUIDs this team has handed out.
        /// </summary>
        private int supportUnitCount;

        /// <summary>A fresh GUID for a unit this team brings in through an ability (spawned turret).</summary>
        public string GetNextSupportUnitGuid()
        {
            // Incremented first, so team T1 hands out T1_Support_1, then T1_Support_2, and so on.
            this.supportUnitCount++;
            return string.Format("{0}_Support_{1}", this.GUID, this.supportUnitCount);
        }

        /// <summary>This team's units followed by its support team's.</summary>
        private List<AbstractActor> GetUnitsWithSupportTeam()
        {
            List<AbstractActor> candidates = new List<AbstractActor>(this.units);
            // A team set as its own support team is not searched twice.
            if (this.SupportTeam != null && this.SupportTeam != this)
            {
                candidates.AddRange(this.SupportTeam.units);
            }
            return candidates;
        }

        /// <summary>
        /// The first living unit of this team or its support team made from the def with the given
        /// id; null when there is none.
        /// </summary>
        public AbstractActor FindSupportActor(string actorDefId)
        {
            List<AbstractActor> candidates = this.GetUnitsWithSupportTeam();
            for (int i = 0; i < candidates.Count; i++)
            {
                AbstractActor actor = candidates[i];
                // Dead units and units without a def or description are skipped, and the first
                // match in list order wins, with this team's units before the support team's.
                if (!actor.IsDead && actor.PilotableActorDef != null && actor.PilotableActorDef.Description != null
                    && actor.PilotableActorDef.Description.Id == actorDefId)
                {
                    return actor;
                }
            }
            return null;
        }

        /// <summary>
        /// The first weapon with the given def id on a living unit of this team or its support team;
        /// null when there is none.
        /// </summary>
        public Weapon FindSupportWeapon(string weaponDefId)
        {
            List<AbstractActor> candidates = this.GetUnitsWithSupportTeam();
            for (int i = 0; i < candidates.Count; i++)
            {
                if (candidates[i].IsDead)
                {
                    continue;
                }
                for (int j = 0; j < candidates[i].Weapons.Count; j++)
                {
                    Weapon weapon = candidates[i].Weapons[j];
                    // Weapons lacking a def or description never match; the first match in unit
                    // order, then weapon order, wins.
                    if (weapon.weaponDef != null && weapon.weaponDef.Description != null && weapon.weaponDef.Description.Id == weaponDefId)
                    {
                        return weapon;
                    }
                }
            }
            return null;
        }

        /// <summary>Adds a combatant; actors join the unit list.</summary>
        public void AddCombatant(ICombatant combatant)
        {
            // Combatants that are not actors are not added.
            AbstractActor actor = combatant as AbstractActor;
            if (actor != null)
            {
                actor.AddToTeam(this);
            }
        }

        public Lance GetLanceByGUID(string lanceGuid)
        {
            for (int i = 0; i < this.lances.Count; i++)
            {
                // An exact string match on the lance GUID; null when no lance matches.
                if (this.lances[i].GUID == lanceGuid)
                {
                    return this.lances[i];
                }
            }
            return null;
        }

        public void AddLance(Lance lance)
        {
            // A lance already listed is neither re-added nor re-assigned; a new lance is pointed
            // at this team before it joins the list.
            if (!this.lances.Contains(lance))
            {
                lance.SetTeam(this);
                this.lances.Add(lance);
            }
        }

        public List<AbstractActor> GetLivingUnits()
        {
            List<AbstractActor> living = new List<AbstractActor>();
            for (int i = 0; i < this.units.Count; i++)
            {
                if (!this.units[i].IsDead)
                {
                    living.Add(this.units[i]);
                }
            }
            return living;
        }

        /// <summary>True when the team had units and none of them is left alive.</summary>
        public bool IsDefeated
        {
            // A team with no units at all is never defeated; dead units stay in units and make it
            // count as having fielded units.
            get { return this.units.Count > 0 && this.GetLivingUnits().Count == 0; }
        }

        /// <summary>Living units that may still act in the current phase.</summary>
        public List<AbstractActor> GetAvailableUnits()
        {
            List<AbstractActor> available = new List<AbstractActor>();
            for (int i = 0; i < this.units.Count; i++)
            {
                // Units must be alive and available this phase; HasAnyAvailableUnits and the defer
                // and done helpers build on this list.
                if (!this.units[i].IsDead && this.units[i].IsAvailableThisPhase)
                {
                    available.Add(this.units[i]);
                }
            }
            return available;
        }

        public bool HasAnyAvailableUnits
        {
            get { return this.GetAvailableUnits().Count > 0; }
        }

        public List<AbstractActor> GetVisibleEnemyUnits()
        {
            List<AbstractActor> enemies = new List<AbstractActor>();
            for (int i = 0; i < this.units.Count; i++)
            {
                List<AbstractActor> seen = this.units[i].GetVisibleEnemyUnits();
                for (int j = 0; j < seen.Count; j++)
                {
                    // Each enemy is listed once, even when several units see it, in the order it
                    // was first seen.
                    if (!enemies.Contains(seen[j]))
                    {
                        enemies.Add(seen[j]);
                    }
                }
            }
            return enemies;
        }

        public void OnRoundBegin(int round)
        {
            for (int i = 0; i < this.units.Count; i++)
            {
                // Dead units get no round or phase callbacks.
                if (!this.units[i].IsDead)
                {
                    this.units[i].OnNewRound(round);
                }
            }
        }

        public void OnPhaseBegin(int phase)
        {
            for (int i = 0; i < this.units.Count; i++)
            {
                if (!this.units[i].IsDead)
                {
                    this.units[i].OnPhaseBegin(phase);
                }
            }
        }

        public void ActivateTeam()
        {
            this.IsActivated = true;
        }

        /// <summary>
        /// A unit of this team finished its activation: an interleaved turn passes on at once,
        /// otherwise when no unit of the team is left available.
        /// </summary>
        public void OnUnitActivationComplete(AbstractActor actor, bool isDeferring)
        {
            // Ignored unless ActivateTeam ran and the turn has not yet passed on.
            if (!this.IsActivated)
            {
                return;
            }
            TurnDirector turnDirector = this.Combat.TurnDirector;
            // When interleaved, the team hands over after every unit; otherwise it keeps the turn
            // until no unit is left available, so with three available units it hands over after
            // the third finishes.
            if (turnDirector.IsInterleaved || !this.HasAnyAvailableUnits)
            {
                // Cleared before calling the TurnDirector, which may activate this same team again
                // at once.
                this.IsActivated = false;
                turnDirector.OnTurnActorActivateComplete(this, actor, isDeferring);
            }
        }

        public bool CanDeferAllAvailableActors
        {
            get
            {
                List<AbstractActor> available = this.GetAvailableUnits();
                for (int i = 0; i < available.Count; i++)
                {
                    if (!available[i].CanDeferUnit)
                    {
                        return false;
                    }
                }
                // Returns false with no available units, even though none refuses.
                return available.Count > 0;
            }
        }

        public void DeferAllAvailableActors()
        {
            // The list is built once, so deferring units during the loop does not change which
            // ones are visited.
            List<AbstractActor> available = this.GetAvailableUnits();
            for (int i = 0; i < available.Count; i++)
            {
                available[i].DeferUnit();
            }
        }

        /// <summary>The end-of-activation sequences of every unit still to act, in unit order.</summary>
        public List<IStackSequence> DoneWithAllAvailableActors()
        {
            List<AbstractActor> available = this.GetAvailableUnits();
            List<IStackSequence> sequences = new List<IStackSequence>(available.Count);
            for (int i = 0; i < available.Count; i++)
            {
                // Each unit's end sequence is collected, not run; the caller decides when to queue
                // them.
                sequences.Add(available[i].DoneWithActor());
            }
            return sequences;
        }

        /// <summary>Inspires one of the team's units (the team can inspire once until reset).</summary>
        public void InspireUnit(AbstractActor unit)
        {
            // A null or uninspirable unit leaves CanInspire as it is; CanInspire itself is not
            // checked here and is only cleared after an inspire.
            if (unit == null || !unit.CanBeInspired)
            {
                return;
            }
            unit.IsFuryInspired = true;
            this.CanInspire = false;
        }

        /// <summary>The best view any living unit of the team has of the target.</summary>
        public VisibilityLevel VisibilityToTarget(ICombatant target)
        {
            // Starts at None and keeps the highest level in enum order, so a team without living
            // units sees the target at None.
            VisibilityLevel best = VisibilityLevel.None;
            for (int i = 0; i < this.units.Count; i++)
            {
                if (this.units[i].IsDead)
                {
                    continue;
                }
                VisibilityLevel level = this.units[i].VisibilityToTargetUnit(target);
                if (level > best)
                {
                    best = level;
                }
            }
            return best;
        }

        public void IssueAIOrder(AIOrder order)
        {
            for (int i = 0; i < this.units.Count; i++)
            {
                // Only living units receive the order.
                if (!this.units[i].IsDead)
                {
                    this.units[i].IssueAIOrder(order);
                }
            }
        }
    }
}
