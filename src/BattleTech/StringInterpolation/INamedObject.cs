namespace BattleTech.StringInterpolation
{
    /// <summary>
    /// Base for objects that supply a full name and a short name for text templates.
    /// </summary>
    public interface INamedObject
    {
        /// <summary>
        /// Returns the full name of the object
        /// </summary>
        string Name();

        /// <summary>
        /// Returns the shortened version of the object's name, with adjectives removed.
        /// </summary>
        string ShortName();
    }
}
