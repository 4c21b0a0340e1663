/*
 * Buffered looping scroll view of server entries, with each row filled from one
 * EnhancedNetworkGameInfo through the row's SetData.
 */
namespace BattleTech.UI
{
    public class ServerListView : ZENVORIABufferedLoopScrollRect<ServerListViewItem, BattleTech.Network.EnhancedNetworkGameInfo>
    {
        public ServerListView()
            :
            base()
        {
        }
        protected override void SetData(BattleTech.UI.ServerListViewItem component, BattleTech.Network.EnhancedNetworkGameInfo item)
        {
            component.SetData(item);
        }
    }
}
