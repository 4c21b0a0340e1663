/*
 * Dropdown control that can be shown and hidden on request.
 */
namespace BattleTech.UI
{
    public interface IHBSDropdown
    {
        void HideDropdown();
        void ShowDropdown();
    }
}
