/*
 * Sort direction; Ascending is 0, the default.
 */
namespace BattleTech.UI
{
    public enum SortOrder
    {
        Ascending,
        Descending
    }
}
