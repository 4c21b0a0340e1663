/*
 * Condition node that succeeds at the first actor on another team that the tree does not ignore
 * and that is either in the unit's magically visible list or detected by any actor on the unit's
 * team. It fails if no such actor exists.
 */
using BattleTech;
using System.Collections.Generic;

internal class LanceDetectsNonHackedEnemiesNode : LeafBehaviorNode
{
    public LanceDetectsNonHackedEnemiesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        List<Team> combatStates = this.tree.battleTechGame.Combat.Teams;
        Team aiTeam = combatStates.Find(x => x.GUID == unit.TeamId);
        foreach (AbstractActor cur in aiTeam.units)
        {
            List<string> magicallyVisibleUnitGUIDs = unit.GetMagicallyVisibleUnitGUIDs();

            foreach (Team combatState in combatStates)
            {
                if (combatState == aiTeam)
                {
                    continue;
                }
                foreach (AbstractActor other in combatState.units)
                {
                    // Ignored targets are skipped before either check, so an ignored actor never
                    // yields Success, even when it is visible.
                    if (tree.IsTargetIgnored(other))
                    {
                        continue;
                    }
                    if (magicallyVisibleUnitGUIDs.Contains(other.GUID) || cur.HasDetectionToTargetUnit(other))
                    {
                        // The node name goes into debugOrderString, which selector and sequence
                        // nodes prefix with their own names.
                        return new BehaviorTreeResults(BehaviorNodeState.Success) {debugOrderString = this.name};
                    }
                }
            }
        }
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}
