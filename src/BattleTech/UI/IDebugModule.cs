/*
 * Named debug panel with a visibility toggle and settings initialization.
 */
namespace BattleTech.UI
{
	public interface IDebugModule
	{
		string Name { get; }
		void InitSettings();
		bool Visible { get; set; }
	}
}
