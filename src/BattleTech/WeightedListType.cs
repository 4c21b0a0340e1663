using System;

namespace BattleTech
{
    /// <summary>
    /// How a WeightedList draws: the order (Sequential, PingPong, PureRandom, WeightedRandom) and
    /// how often an item may be drawn before it leaves the active list (UseOnce, UseMultipleTimes).
    /// Default is none of them: items are drawn front to back and stay in the list.
    /// </summary>
    [Flags]
    public enum WeightedListType
    {
        Default = 0,
        Sequential = 1,
        PingPong = 2,
        PureRandom = 4,
        WeightedRandom = 8,
        UseOnce = 16,
        UseMultipleTimes = 32
    }
}
