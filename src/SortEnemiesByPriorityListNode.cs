/*
 * Rebuilds the tree's enemy list in order of the tree's target priority, highest first. Living
 * enemies already in the list are grouped by priority, and living miscellaneous combatants from
 * the combat are added to those groups when their priority is positive. If no group has a positive
 * priority, the node fails and leaves the list unchanged. Otherwise the list is refilled group by
 * group, stopping at the priority-0 group.
 */
using BattleTech;
using UnityEngine;
using System.Collections.Generic;

internal class SortEnemiesByPriorityListNode : LeafBehaviorNode
{
    public SortEnemiesByPriorityListNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        // Maps each priority value to its combatants, in the order they were found.
        Dictionary<int, List<ICombatant>> priorityDictionary = new Dictionary<int, List<ICombatant>>();
        for (int i = 0; i < this.tree.enemyUnits.Count; i++)
        {
            ICombatant combatantInfo = this.tree.enemyUnits[i];
            if (combatantInfo.IsDead)
            {
                continue;
            }
            int targetPriority = this.tree.TargetPriorityForUnit(combatantInfo);
            if (!priorityDictionary.ContainsKey(targetPriority))
            {
                priorityDictionary[targetPriority] = new List<ICombatant>();
            }
            priorityDictionary[targetPriority].Add(combatantInfo);
        }

        List<ICombatant> miscCombatants = this.unit.Combat.GetAllMiscCombatants();
        for (int i = 0; i < miscCombatants.Count; ++i)
        {
            ICombatant combatant = miscCombatants[i];
            int priority = this.tree.TargetPriorityForUnit(combatant);
            // Miscellaneous combatants count only with a positive priority, whereas enemies from
            // the list are grouped at any priority.
            if (priority <= 0 || combatant.IsDead)
            {
                continue;
            }

            if (!priorityDictionary.ContainsKey(priority))
            {
                priorityDictionary[priority] = new List<ICombatant>();
            }
            priorityDictionary[priority].Add(combatant);
        }

        List<int> priorityList = new List<int>(priorityDictionary.Keys);
        priorityList.Sort();
        priorityList.Reverse();
        // The keys are sorted in descending order, so checking the first key shows whether any
        // positive priority exists.
        bool containsPriorityTargets = priorityList.Count > 0 && priorityList[0] > 0;
        if (!containsPriorityTargets)
        {
            // there were no non-zero priority targets, fail out
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        this.tree.enemyUnits.Clear();
        for (int j = 0; j < priorityList.Count; j++)
        {
            int priority = priorityList[j];
            // Stops at the priority-0 group, leaving out it and every lower group after it; keys
            // 5, 2, 0 and -1 keep only the groups for 5 and 2.
            if (priority == 0 && containsPriorityTargets)
            {
                break;
            }
            List<ICombatant> unitList = priorityDictionary[priorityList[j]];
            for (int i = 0; i < unitList.Count; i++)
            {
                var unitInfo = unitList[i];
                // The Contains check keeps a combatant that appears in both sources from being
                // listed twice.
                if (!this.tree.enemyUnits.Contains(unitInfo))
                {
                    this.tree.enemyUnits.Add(unitInfo);
                }
            }
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}
