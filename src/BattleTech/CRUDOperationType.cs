/*
 * Kinds of change an item can undergo: added, removed or edited.
 */
namespace BattleTech
{
    public enum CRUDOperationType
    {
        Added,
        Removed,
        Edited
    }
}
