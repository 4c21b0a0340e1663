namespace BattleTech.StringInterpolation
{
    /// <summary>
    /// An abstraction of structures within BattleTech.
    /// </summary>
    public interface IStructure : INamedObject
    {
        /// <summary>
        /// The (prefix) + name + (suffix) of the structure
        /// </summary>
        string FullName();

        /// <summary>
        /// Returns a Faction, as ISystem.Affiliation does, not a string.
        /// </summary>
        Faction Affiliation();
    }
}
