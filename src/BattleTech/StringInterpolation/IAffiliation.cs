namespace BattleTech.StringInterpolation
{
    /// <summary>
    /// Adds faction description text to a named object.
    /// </summary>
    public interface IAffiliation : INamedObject
    {
        /// <summary>
        /// The name used to describe members of this faction, e.g. "Steiner", "Clanner"
        /// </summary>
        string Demonym();
        
        /// <summary>
        /// A description of the government type, e.g. "A federated alliance of independent states."
        /// </summary>
        string Government();
    }
}
