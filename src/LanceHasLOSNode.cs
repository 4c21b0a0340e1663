/*
 * Condition node that succeeds when an actor on another team is either in the unit's magically
 * visible list or within line of sight of any actor on the unit's team. The search stops at the
 * first match, and the node fails if none is found.
 */
using BattleTech;
using System.Collections.Generic;

internal class LanceHasLOSNode : LeafBehaviorNode
{
    public LanceHasLOSNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        List<Team> combatStates = this.tree.battleTechGame.Combat.Teams;
        Team aiTeam = combatStates.Find(x => x.GUID == unit.TeamId);

        for (int i = 0; i < aiTeam.units.Count; i++)
        {
            AbstractActor cur = aiTeam.units[i];

            List<string> magicallyVisibleUnitGUIDs = unit.GetMagicallyVisibleUnitGUIDs();
            
            foreach (Team combatState in combatStates)
            {
                if (combatState == aiTeam)
                {
                    continue;
                }
                foreach (AbstractActor other in combatState.units)
                {
                    // Only actors in the other teams' unit lists are checked, so buildings and
                    // other non-team combatants never trigger Success.
                    if (magicallyVisibleUnitGUIDs.Contains(other.GUID) || cur.HasLOSToTargetUnit(other))
                    {
                        return new BehaviorTreeResults(BehaviorNodeState.Success) { debugOrderString = this.name };
                    }
                }
            }
        }
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}
