/*
 * Skirmish selection contract: handles detail and mech entry selection and updates, and exposes a
 * ready-status event.
 */
using UnityEngine.Events;

namespace BattleTech.UI
{
	public interface IDetailSelectable
	{
		UnityEvent<bool> ReadyStatusChange { get; }
		void OnDetailSelected(SkirmishMenuDetailsEntry entry);
		void OnEntrySelected(SkirmishMechEntry entry);
		void OnEntryUpdate();
	}
}
