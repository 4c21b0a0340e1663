using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// The popup of a sim-game event: shows the event with its options; choosing one completes
    /// the interrupt entry that opened it.
    /// </summary>
    [PrefabNameAttr("uixPrfPanl_SIM_EventPopup")]
    public class SGEventPanel : UIModule
    {
        public SimGameState Sim { get; private set; }

        public SimGameEventDef Event { get; private set; }

        public EventScope Scope { get; private set; }

        public SimGameEventTracker Tracker { get; private set; }

        public SimGameInterruptManager.EventPopupEntry Entry { get; private set; }

        public void Init(SimGameState sim)
        {
            this.Sim = sim;
        }

        public void SetEvent(SimGameEventDef evt, EventScope scope, SimGameEventTracker tracker, SimGameInterruptManager.EventPopupEntry entry)
        {
            this.Event = evt;
            this.Scope = scope;
            this.Tracker = tracker;
            this.Entry = entry;
            this.Visible = true;
        }

        /// <summary>The player picked an option: the popup closes and its entry completes.</summary>
        public void OnOptionChosen()
        {
            this.Visible = false;
            SimGameInterruptManager.EventPopupEntry entry = this.Entry;
            this.Entry = null;
            this.Event = null;
            if (entry != null)
            {
                entry.Complete();
            }
        }
    }
}
