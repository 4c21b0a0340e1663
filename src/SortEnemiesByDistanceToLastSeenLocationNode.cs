/*
 * Sorts the tree's enemy list nearest first and always succeeds. Actors are measured at the team's
 * remembered last detected position, and other combatants at their current position.
 */
using BattleTech;
using UnityEngine;

internal class SortEnemiesByDistanceToLastSeenLocationNode : LeafBehaviorNode
{
    public SortEnemiesByDistanceToLastSeenLocationNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    /// <summary>
    /// An actor with no remembered position, or with one outside the map bounds, scores
    /// float.MaxValue and sorts last; an actor remembered 30 units away therefore comes before one
    /// with no record.
    /// </summary>
    private float ComputeDistance(ICombatant enemyUnit)
    {
        var actor = enemyUnit as AbstractActor;
        if (actor != null)
        {
            if (this.unit.team.VisibilityCache.previouslyDetectedEnemyLocations.ContainsKey(actor))
            {
                var pos = this.unit.team.VisibilityCache.previouslyDetectedEnemyLocations[actor];
                if (this.unit.Combat.MapMetaData.IsWithinBounds(pos))
                {
                    return (this.unit.team.VisibilityCache.previouslyDetectedEnemyLocations[actor] - this.unit.CurrentPosition).magnitude;
                }
            }
            return float.MaxValue;
        }
        return (enemyUnit.CurrentPosition - this.unit.CurrentPosition).magnitude;
    }

    protected override BehaviorTreeResults Tick()
    {
        this.tree.enemyUnits.Sort(delegate (ICombatant x, ICombatant y)
        {
            // Both distances are recomputed for every comparison rather than cached.
            return ComputeDistance(x).CompareTo(ComputeDistance(y));
        });
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}
