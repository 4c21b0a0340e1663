namespace BattleTech
{
    /// <summary>
    /// Debug contexts a behaviour tree can gather messages into (see BehaviorTree.AddMessageToDebugContext).
    /// </summary>
    public enum AIDebugContext
    {
        Shoot
    }
}
