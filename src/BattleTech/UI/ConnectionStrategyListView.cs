/*
 * Binds connection strategies to list items, giving each item the shared Controller and whether
 * that Controller reports the strategy active.
 */
namespace BattleTech.UI
{
    public class ConnectionStrategyListView : UIWidgets.ListViewCustom<ConnectionStrategyListViewItem, BattleTech.Network.Client.IConnectionStrategy>
    {
        public BattleTech.Network.Client.ConnectionController Controller
        {
            get;
            set;
        }
        public ConnectionStrategyListView()
            :
            base()
        {
        }
        /// <summary>
        /// Controller must be assigned before items are bound, because IsStrategyActive is called
        /// on it for every item.
        /// </summary>
        protected override void SetData(BattleTech.UI.ConnectionStrategyListViewItem component, BattleTech.Network.Client.IConnectionStrategy item)
        {
            component.SetData(item, Controller.IsStrategyActive(item));
            component.Controller = Controller;
        }
    }
}
