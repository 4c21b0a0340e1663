/*
 * Condition node that succeeds as soon as an actor on another team is either in the unit's
 * magically visible list or detected by some actor on the unit's own team. It stops at the first
 * match and fails if there is none.
 */
using BattleTech;
using System.Collections.Generic;

internal class LanceDetectsEnemiesNode : LeafBehaviorNode
{
    public LanceDetectsEnemiesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        List<Team> combatStates = this.tree.battleTechGame.Combat.Teams;
        // The unit's own team is found by matching its team ID against every team in the combat.
        Team aiTeam = combatStates.Find(x => x.GUID == unit.TeamId);
        foreach (AbstractActor cur in aiTeam.units)
        {
            // The list is taken from the node's unit, not from cur, so it is the same on every
            // pass.
            List<string> magicallyVisibleUnitGUIDs = unit.GetMagicallyVisibleUnitGUIDs();

            foreach (Team combatState in combatStates)
            {
                if (combatState == aiTeam)
                {
                    continue;
                }
                foreach (AbstractActor other in combatState.units)
                {
                    if (magicallyVisibleUnitGUIDs.Contains(other.GUID) ||cur.HasDetectionToTargetUnit(other))
                    {
                        return new BehaviorTreeResults(BehaviorNodeState.Success) {debugOrderString = this.name};
                    }
                }
            }
        }
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}
