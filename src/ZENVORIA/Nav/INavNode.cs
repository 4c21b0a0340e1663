using ZENVORIA.Math;

namespace ZENVORIA.Nav
{
    /// <summary>
    /// A node of a navigation graph, as the path searches walk it.
    /// </summary>
    public interface INavNode
    {
        NvInt3 WorldPosition { get; }

        int ConnectionCount { get; }

        /// <summary>
        /// The index-th neighbour (0 to ConnectionCount - 1) and the cost of moving to it.
        /// </summary>
        INavNode GetConnectionAndCost(int index, out float cost);
    }
}
