/*
 * Stores a connection strategy with its active flag and writes the strategy's name to the label,
 * marking the active one.
 */
using TMPro;

namespace BattleTech.UI
{
    /// <summary>A row of the debug connection-strategy list: the strategy and whether it is the active one.</summary>
    public class ConnectionStrategyListViewItem : UIWidgets.ListViewItem
    {
        public TextMeshProUGUI label;

        public BattleTech.Network.Client.ConnectionController Controller { get; set; }

        public BattleTech.Network.Client.IConnectionStrategy Strategy { get; private set; }

        public bool IsActive { get; private set; }

        public void SetData(BattleTech.Network.Client.IConnectionStrategy strategy, bool isActive)
        {
            this.Strategy = strategy;
            this.IsActive = isActive;
            // Without a label the strategy and flag are still stored.
            if (this.label != null)
            {
                // A null strategy blanks the label even when active; an active strategy named X
                // reads "> X".
                this.label.text = strategy == null ? string.Empty : (isActive ? "> " : string.Empty) + strategy.Name;
            }
        }
    }
}
