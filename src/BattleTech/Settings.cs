/*
 * Declares an empty Settings class in the BattleTech namespace, with no members.
 */
namespace BattleTech
{
    public class Settings
    {
    }
}
