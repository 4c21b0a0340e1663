using BattleTech;

/// <summary>
/// Keeps its branch Running until the unit's movement grids are built, so the movement nodes after
/// it can read them. Units without pathing pass at once.
/// </summary>
class BlockUntilPathfindingReadyNode : LeafBehaviorNode
{
    public BlockUntilPathfindingReadyNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        if (unit.Pathing == null || unit.Pathing.ArePathGridsComplete)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }
        LogAI("waiting for pathfinding", "AI.BehaviorNodes");
        return new BehaviorTreeResults(BehaviorNodeState.Running);
    }
}
