namespace BattleTech
{
    /// <summary>
    /// The trees a unit can run; BehaviorTreeFactory builds the root for each.
    /// </summary>
    public enum BehaviorTreeIDEnum
    {
        INVALID_UNSET = -1,
        CoreAITree = 0,
        PatrolAITree = 1,
        PatrolOppAITree = 2,
        AlwaysPassTree = 3
    }
}
