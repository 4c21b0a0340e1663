/*
 * Keeps lance membership as unit GUID strings and turns them into actors only when asked, by
 * looking each one up in the combat reached through the owning team. A lance with no team has no
 * combat, so it yields no units. The destroyed check and the AI order fan-out both go through that
 * same lookup. As a result, units that are missing from the combat count neither as alive nor as
 * order targets.
 */
using System.Collections.Generic;
using ZENVORIA.Collections;
using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// A group of units of one team, kept by GUID so it survives units dying or being replaced.
    /// Orders given to the lance go to each of its living units.
    /// </summary>
    [SerializableContract("Lance")]
    public class Lance : ITaggedItem
    {
        /// <summary>
        /// AddUnitGUID keeps these entries unique. Their order is the order of addition, and
        /// GetLanceUnits returns actors in that order.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public List<string> unitGuids = new List<string>();

        /// <summary>
        /// Lance-scoped behaviour variables. Unlike unitGuids and the GUID, this field has no
        /// SaveGame serialization attribute.
        /// </summary>
        public BehaviorVariableScope BehaviorVariables = new BehaviorVariableScope(BehaviorVariableScope.ScopeKind.Lance);

        /// <summary>
        /// Leaves team, GUID and DisplayName unset; the loader or SetGuid and SetTeam fill them in
        /// later.
        /// </summary>
        public Lance()
        {
        }

        public Lance(Team team, string lanceGuid, string displayName)
        {
            this.team = team;
            this.GUID = lanceGuid;
            this.DisplayName = displayName;
        }

        public string GUID { get; private set; }

        /// <summary>The GUID under its contract name.</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private string LanceGuid
        {
            // Lets the save-game serializer write and restore GUID, whose own setter is private.
            get { return this.GUID; }
            set { this.GUID = value; }
        }

        public string DisplayName { get; set; }

        public Team team { get; private set; }

        public CombatGameState Combat
        {
            // Null when the lance has no team yet, which makes GetLanceUnits return an empty list.
            get { return this.team != null ? this.team.Combat : null; }
        }

        public TaggedObjectType Type
        {
            get { return TaggedObjectType.Lance; }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public TagSet EncounterTags { get; private set; } = new TagSet();

        public void SetGuid(string newGuid)
        {
            this.GUID = newGuid;
        }

        public void SetTeam(Team team)
        {
            this.team = team;
        }

        public void AddUnitGUID(string unitGuid)
        {
            if (!this.unitGuids.Contains(unitGuid))
            {
                this.unitGuids.Add(unitGuid);
            }
        }

        public void RemoveUnitGUID(string unitGuid)
        {
            this.unitGuids.Remove(unitGuid);
        }

        /// <summary>The lance's units that exist in the combat, dead ones included.</summary>
        public List<AbstractActor> GetLanceUnits()
        {
            List<AbstractActor> units = new List<AbstractActor>();
            // With no combat there is nothing to resolve against, so the result is empty rather
            // than an error.
            if (this.Combat == null)
            {
                return units;
            }
            for (int i = 0; i < this.unitGuids.Count; i++)
            {
                // A GUID that finds no actor is skipped without notice, so the list can be shorter
                // than unitGuids.
                AbstractActor actor = this.Combat.FindActorByGUID(this.unitGuids[i]);
                if (actor != null)
                {
                    units.Add(actor);
                }
            }
            return units;
        }

        /// <summary>
        /// True when no resolved unit is alive, and also when none resolve. For example, three
        /// GUIDs with two dead units and one not found gives true, and an empty lance gives true as
        /// well.
        /// </summary>
        public bool IsLanceDestroyed
        {
            get
            {
                List<AbstractActor> units = this.GetLanceUnits();
                for (int i = 0; i < units.Count; i++)
                {
                    if (!units[i].IsDead)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Dead units are skipped, and each living unit receives the same order instance.
        /// </summary>
        public void IssueAIOrder(AIOrder order)
        {
            List<AbstractActor> units = this.GetLanceUnits();
            for (int i = 0; i < units.Count; i++)
            {
                if (!units[i].IsDead)
                {
                    units[i].IssueAIOrder(order);
                }
            }
        }
    }
}
