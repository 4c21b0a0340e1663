namespace BattleTech
{
    /// <summary>
    /// State of a behaviour-tree node: Ready before its first update (or after Reset), Running while
    /// it spans several updates, then Success or Failure.
    /// </summary>
    public enum BehaviorNodeState
    {
        Ready,
        Running,
        Success,
        Failure
    }
}
