/*
 * Sorts the tree's enemy list in place with the threat utility, then logs the resulting order with
 * each target's position and name; always succeeds.
 */
using BattleTech;

internal class SortEnemiesByThreatNode : LeafBehaviorNode
{
    public SortEnemiesByThreatNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        AIThreatUtil.SortHostileUnitsByThreat(this.unit, this.tree.enemyUnits);
        AIUtil.LogAI("Enemy Units Sorted By Threat", this.unit, "AI.DecisionMaking");
        // Each log line has the form "index - name", so the chosen order can be read back from the
        // log.
        for (int i = 0; i < this.tree.enemyUnits.Count; i++)
        {
            string debugString = string.Format("{0} - {1}", i, this.tree.enemyUnits[i].LogDisplayName);
            AIUtil.LogAI(debugString, this.unit, "AI.DecisionMaking");
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}
