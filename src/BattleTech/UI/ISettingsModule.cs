/*
 * Named settings panel with save, revert and default actions, caching of settings and position, an
 * unsaved-change check, pooling (resort defaults to true) and visibility.
 */
namespace BattleTech.UI
{
	public interface ISettingsModule
	{
		string Name { get; }

		void RevertSettings();
		void SaveSettings();
		void DefaultSettings();
		void InitSettings();
		void CacheSettings();
		void UncacheSettings();
		void CachePosition();
		void UncachePosition();
		bool HasUnsavedChanges();
		void Pool(bool resort = true);
		bool Visible { get; set; }
	}
}
