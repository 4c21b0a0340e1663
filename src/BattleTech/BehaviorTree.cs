/*
 * Holds one unit's AI between activations: the root node, the scratch lists the nodes fill, the
 * unit's behaviour-variable scope and the target knowledge that designer orders build up. Update
 * resets the workspace and the root only when the previous result was not Running, and the private
 * isRunning flag carries that across calls. IssueAIOrder is how outside orders reach the tree: it
 * swaps the root, edits the unit's variables, or adds and clears priority records.
 * TargetPriorityForUnit, HasPriorityTargets and the proximity checks read that stored knowledge
 * for the nodes.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// One unit's AI: the root node built from a BehaviorTreeIDEnum, the per-activation workspace the
    /// nodes fill (enemies, move candidates, the influence-map evaluator), the unit's own behaviour
    /// variables and the designer orders given to it. Update runs the root once and returns its
    /// results, whose orderInfo is the unit's order for this activation.
    /// </summary>
    public class BehaviorTree
    {
        /// <summary>
        /// Gives its priority to a unit only while the unit stands inside the region; the position
        /// is read on every call, so a unit that walks out stops counting.
        /// </summary>
        private class RegionTargetPriorityRecord : ITargetPriorityRecord
        {
            private string guid;

            private readonly CombatGameState combat;

            private readonly string regionGUID;

            private readonly int priority;

            public RegionTargetPriorityRecord(CombatGameState combat, string regionGUID, int priority)
            {
                this.combat = combat;
                this.regionGUID = regionGUID;
                this.priority = priority;
                // The GUID starts as the region's GUID, so two records for the same region report
                // the same GUID until SetGuid gives one a new value.
                this.guid = regionGUID;
            }

            public string GUID
            {
                get { return this.guid; }
            }

            public void SetGuid(string newGuid)
            {
                this.guid = newGuid;
            }

            /// <summary>
            /// Outside the region it returns false as well as 0, so TargetPriorityForUnit skips the
            /// record instead of treating 0 as a found priority.
            /// </summary>
            public bool GetTargetPriorityForUnit(ICombatant unit, out int priority)
            {
                if (RegionUtil.PointInRegion(this.combat, unit.CurrentPosition, this.regionGUID))
                {
                    priority = this.priority;
                    return true;
                }
                priority = 0;
                return false;
            }
        }

        /// <summary>
        /// Upper bound for sprintHysteresisLevel: at 3, IncreaseSprintHysteresisLevel keeps it at
        /// 3.
        /// </summary>
        public const int MaxSprintHysteresisLevel = 3;

        public AbstractActor unit;

        public GameInstance battleTechGame;

        public BehaviorTreeIDEnum behaviorTreeID;

        public BehaviorNode RootNode;

        /// <summary>
        /// Filled by the nodes during an activation and emptied by ResetWorkspace at the start of
        /// the next fresh run.
        /// </summary>
        public List<ICombatant> enemyUnits = new List<ICombatant>();

        public List<MoveDestination> movementCandidateLocations = new List<MoveDestination>();

        public InfluenceMapEvaluator influenceMapEvaluator;

        /// <summary>
        /// First level searched by GetBehaviorVariableValue. It survives ResetWorkspace and
        /// SetBehaviorTreeID, and only ResetBehaviorVariables or a RemoveBehaviorValue order
        /// removes entries.
        /// </summary>
        public BehaviorVariableScope unitBehaviorVariables = new BehaviorVariableScope(BehaviorVariableScope.ScopeKind.Unit);

        public Dictionary<string, int> preferredTargetPriorities = new Dictionary<string, int>();

        public List<ITargetPriorityRecord> targetPriorityRecords = new List<ITargetPriorityRecord>();

        public List<string> ignoredTargetGUIDs = new List<string>();

        public List<string> proximityTargetTags = new List<string>();

        public float proximityTargetDistance;

        public float weaponToHitThreshold;

        /// <summary>
        /// Written by OnActivationComplete, so during an activation it holds the armour from the
        /// end of the unit's previous activation.
        /// </summary>
        public float previousAverageArmor;

        public AIMood mood;

        /// <summary>
        /// Kept between 0 and MaxSprintHysteresisLevel by the two clamping methods below.
        /// </summary>
        public int sprintHysteresisLevel;

        public StringBuilder behaviorTraceStringBuilder = new StringBuilder();

        /// <summary>Null outside a shoot log (a debug-log node or AttackEvaluator starts and ends it).</summary>
        public StringBuilder debugLogShootContextStringBuilder;

        public BehaviorTree(AbstractActor unit, GameInstance game, BehaviorTreeIDEnum behaviorTreeID)
        {
            this.unit = unit;
            this.battleTechGame = game;
            this.influenceMapEvaluator = new InfluenceMapEvaluator();
            // Runs last so that unit, battleTechGame and the evaluator are already set when
            // MakeRootNode receives this tree.
            this.SetBehaviorTreeID(behaviorTreeID);
        }

        /// <summary>
        /// Builds a fresh root for the given tree; the workspace and variables are kept.
        /// </summary>
        public void SetBehaviorTreeID(BehaviorTreeIDEnum behaviorTreeID)
        {
            this.behaviorTreeID = behaviorTreeID;
            this.RootNode = BehaviorTreeFactory.MakeRootNode(this, this.unit, this.battleTechGame, behaviorTreeID);
        }

        /// <summary>
        /// Clears what the nodes gather during one activation. Called before the root runs anew.
        /// </summary>
        public void ResetWorkspace()
        {
            this.enemyUnits.Clear();
            this.movementCandidateLocations.Clear();
            this.influenceMapEvaluator.ResetWorkspace();
            this.behaviorTraceStringBuilder.Length = 0;
            // Dropping the builder ends any open shoot log, so AddMessageToDebugContext discards
            // Shoot messages until a node starts a new one.
            this.debugLogShootContextStringBuilder = null;
            // The to-hit threshold is cleared to 0 for each new activation.
            this.weaponToHitThreshold = 0.0f;
        }

        /// <summary>
        /// Runs the root once. A node left Running resumes on the next call; otherwise the workspace
        /// is cleared and the tree starts from its root. Null means a node failed with an error.
        /// </summary>
        public BehaviorTreeResults Update()
        {
            // A missing root is reported as an ordinary Failure result, not as null, which callers
            // read as an error.
            if (this.RootNode == null)
            {
                return new BehaviorTreeResults(BehaviorNodeState.Failure);
            }
            // isRunning is false on the first call and after any result that was not Running, so
            // each fresh activation starts from a cleared workspace and a reset root.
            if (!this.isRunning)
            {
                this.ResetWorkspace();
                this.RootNode.Reset();
            }
            BehaviorTreeResults results = this.RootNode.Update();
            // A null result also clears the flag, so the call after an error starts over.
            this.isRunning = results != null && results.nodeState == BehaviorNodeState.Running;
            if (results != null)
            {
                // The trace builder is only emptied on a fresh start, so while a run is resumed
                // the trace still holds text from that run's earlier updates.
                results.behaviorTrace = this.behaviorTraceStringBuilder.ToString();
            }
            return results;
        }

        private bool isRunning;

        /// <summary>
        /// Records the unit's armour at the end of its activation, for HasTakenMajorDamageSinceLastTurnNode.
        /// </summary>
        public void OnActivationComplete()
        {
            // Read by HasTakenMajorDamageSinceLastTurnNode to compare against the armour at the
            // next activation.
            this.previousAverageArmor = this.unit.averageArmor;
        }

        /// <summary>
        /// The unit's value, else its lance's, else its team's, else the global default; null when
        /// no level sets it.
        /// </summary>
        public BehaviorVariableValue GetBehaviorVariableValue(BehaviorVariableName name)
        {
            // The first level that sets the name wins. For example, if the unit leaves it unset,
            // the lance sets 5 and the team sets 7, the result is 5.
            BehaviorVariableValue value = this.unitBehaviorVariables.GetVariable(name);
            if (value != null)
            {
                return value;
            }
            if (this.unit != null && this.unit.lance != null && this.unit.lance.BehaviorVariables != null)
            {
                value = this.unit.lance.BehaviorVariables.GetVariable(name);
                if (value != null)
                {
                    return value;
                }
            }
            if (this.unit != null && this.unit.team != null && this.unit.team.BehaviorVariables != null)
            {
                value = this.unit.team.BehaviorVariables.GetVariable(name);
                if (value != null)
                {
                    return value;
                }
            }
            return BehaviorVariableScopeManager.GlobalScope.GetVariable(name);
        }

        public void ResetBehaviorVariables()
        {
            this.unitBehaviorVariables.Reset();
        }

        public void AddTargetPriorityRecord(ITargetPriorityRecord targetPriorityRecord)
        {
            this.targetPriorityRecords.Add(targetPriorityRecord);
        }

        /// <summary>
        /// Applies a designer order to this unit's tree.
        /// </summary>
        public void IssueAIOrder(AIOrder order)
        {
            // Each case casts to the subclass matching OrderType. An order whose type and class
            // disagree throws InvalidCastException.
            switch (order.OrderType)
            {
                case AIOrder.OrderTypeEnum.SetBehaviorTree:
                    this.SetBehaviorTreeID(((SetBehaviorTreeAIOrder)order).BehaviorTreeID);
                    break;
                case AIOrder.OrderTypeEnum.PreferTarget:
                    RegionTargetPriorityAIOrder priorityOrder = (RegionTargetPriorityAIOrder)order;
                    // Every PreferTarget order adds a new record; records pile up until a
                    // ResetAllKnowledge order clears them.
                    this.AddTargetPriorityRecord(new RegionTargetPriorityRecord(this.unit.Combat, priorityOrder.RegionGUID, priorityOrder.Priority));
                    break;
                case AIOrder.OrderTypeEnum.StayInsideRegion:
                    // Storing the region at unit scope overrides any lance or team value for this
                    // unit only.
                    this.unitBehaviorVariables.SetVariable(BehaviorVariableName.String_StayInsideRegionGUID, new BehaviorVariableValue(((StayInsideRegionAIOrder)order).regionGUID));
                    break;
                case AIOrder.OrderTypeEnum.ResetAllBehaviorValues:
                    this.ResetBehaviorVariables();
                    break;
                case AIOrder.OrderTypeEnum.RemoveBehaviorValue:
                    this.unitBehaviorVariables.RemoveVariable(((RemoveBehaviorVariableAIOrder)order).VariableName);
                    break;
                // Clears all four target-knowledge collections but leaves the behaviour variables
                // untouched; ResetMagicKnowledge below clears only preferredTargetPriorities.
                case AIOrder.OrderTypeEnum.ResetAllKnowledge:
                    this.targetPriorityRecords.Clear();
                    this.preferredTargetPriorities.Clear();
                    this.ignoredTargetGUIDs.Clear();
                    this.proximityTargetTags.Clear();
                    break;
                case AIOrder.OrderTypeEnum.ResetMagicKnowledge:
                    this.preferredTargetPriorities.Clear();
                    break;
                // Order types this tree does not handle are logged and otherwise ignored.
                default:
                    AIUtil.LogAI(string.Format("order {0} not handled by the behaviour tree of {1}", order.OrderType, this.unit.DisplayName), "AI.DecisionMaking");
                    break;
            }
        }

        public bool IsTargetIgnored(ICombatant target)
        {
            // A null target is never treated as ignored.
            return target != null && this.ignoredTargetGUIDs.Contains(target.GUID);
        }

        /// <summary>
        /// The highest priority any record gives the target; 0 when none does.
        /// </summary>
        public int TargetPriorityForUnit(ICombatant target)
        {
            // The found flag makes the first matching record set the value even when it is
            // negative. Records giving -2 and -5 yield -2; with no match the result is 0.
            bool found = false;
            int best = 0;
            for (int i = 0; i < this.targetPriorityRecords.Count; i++)
            {
                int priority;
                if (this.targetPriorityRecords[i].GetTargetPriorityForUnit(target, out priority))
                {
                    best = found ? Mathf.Max(best, priority) : priority;
                    found = true;
                }
            }
            return best;
        }

        /// <summary>
        /// True when some living enemy has a priority above 0.
        /// </summary>
        public bool HasPriorityTargets()
        {
            // Only actors are scanned, so a prioritised building or other non-actor combatant
            // never makes this true.
            List<AbstractActor> actors = this.unit.Combat.AllActors;
            for (int i = 0; i < actors.Count; i++)
            {
                AbstractActor other = actors[i];
                if (!other.IsDead && this.unit.IsEnemy(other) && this.TargetPriorityForUnit(other) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the given unit attacked this one within Int_RecentTargetThresholdPhases phases.
        /// </summary>
        public bool WasUnitTargetedRecently(AbstractActor targetedUnit)
        {
            // A missing variable counts as threshold 0, so only attacks in the current phase
            // count. The dictionary belongs to targetedUnit and holds every attacker, not only
            // this tree's unit. With threshold 2 at phase 10, an entry of 8 gives true and an
            // entry of 7 gives false.
            BehaviorVariableValue threshold = this.GetBehaviorVariableValue(BehaviorVariableName.Int_RecentTargetThresholdPhases);
            int thresholdPhases = threshold == null ? 0 : threshold.IntVal;
            int now = targetedUnit.Combat.TurnDirector.TotalElapsedPhases;
            foreach (KeyValuePair<string, int> entry in targetedUnit.LastTargetedPhaseNumberByAttackerGUID)
            {
                if (now - entry.Value <= thresholdPhases)
                {
                    return true;
                }
            }
            return false;
        }

        public bool HasProximityTaggedTargets()
        {
            return this.proximityTargetTags.Count > 0;
        }

        /// <summary>
        /// True when no unit carrying a proximity tag is within proximityTargetDistance of this unit.
        /// </summary>
        public bool IsOutsideProximityTargetDistance()
        {
            // With no proximity tags the loops do nothing and the method returns true. The
            // distance is measured in 3D, height included.
            for (int t = 0; t < this.proximityTargetTags.Count; t++)
            {
                List<ITaggedItem> items = this.unit.Combat.ItemRegistry.WithType(TaggedObjectType.Unit).WithTag(this.proximityTargetTags[t]).Search();
                for (int i = 0; i < items.Count; i++)
                {
                    ICombatant combatant = items[i] as ICombatant;
                    if (combatant != null && (combatant.CurrentPosition - this.unit.CurrentPosition).magnitude <= this.proximityTargetDistance)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public void IncreaseSprintHysteresisLevel()
        {
            this.sprintHysteresisLevel = Mathf.Min(this.sprintHysteresisLevel + 1, MaxSprintHysteresisLevel);
        }

        public void DecreaseSprintHysteresisLevel()
        {
            // Floored at 0, so repeated decreases never go negative.
            this.sprintHysteresisLevel = Mathf.Max(this.sprintHysteresisLevel - 1, 0);
        }

        public void AddMessageToDebugContext(AIDebugContext context, string message)
        {
            // Only the Shoot context is recorded; messages for any other context are dropped.
            switch (context)
            {
                case AIDebugContext.Shoot:
                    if (this.debugLogShootContextStringBuilder != null)
                    {
                        this.debugLogShootContextStringBuilder.AppendLine(message);
                    }
                    break;
            }
        }
    }
}
