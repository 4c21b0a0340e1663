namespace BattleTech.StringInterpolation
{
    /// <summary>
    /// Describes a star system --- name, planets, residents, other stuff
    /// </summary>
    public interface ISystem : INamedObject
    {
        /// <summary>
        /// The name of the parent star for this system
        /// </summary>
        string StarName();
        
        /// <summary>
        /// The affiliation of the star's owner (via StarOwnerReplacement)
        /// </summary>
        Faction Affiliation();

        /// <summary>
        /// Name of the first planet in the system
        /// </summary>
        string PlanetName();

        /// <summary>
        /// Description of residents of the system
        /// </summary>
        string Demonym();
    }
}
