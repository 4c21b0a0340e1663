/*
 * UI element that can reapply its colors when asked.
 */
namespace BattleTech.UI
{
	public interface IUIRefreshable
	{
		void RefreshUIColors();
	}
}
