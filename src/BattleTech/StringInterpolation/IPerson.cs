namespace BattleTech.StringInterpolation
{
    /// <summary>
    /// Gender and Affiliation return game types, not strings. Every other member returns text.
    /// </summary>
    public interface IPerson : INamedObject
    {
        /// <summary>
        /// Person's first name as displayed in game UI
        /// </summary>
        string FirstName();

        /// <summary>
        /// Person's last name as displayed in game UI
        /// </summary>
        string LastName();

        /// <summary>
        /// Mechwarrior callsign if applicable.
        /// </summary>
        string Callsign();

        /// <summary>
        /// This person's rank
        /// </summary>
        string Rank();

        /// <summary>
        /// Gender as defined in a faction vernacular
        /// </summary>
        Gender Gender();

        /// <summary>
        /// Affiliation
        /// </summary>
        Faction Affiliation();
    }
}
