/*
 * Exposes a GUID string identifying an element within an array.
 */
namespace BattleTech.Serialization
{
    public interface IArrayIdentifiable
    {
        string ArrayIdentifiableGuid { get; }
    }
}
