/*
 * Blocked-player list view. Each item receives the list itself as parent along with its
 * PlayerBlockModel.
 */
namespace BattleTech.UI
{
    public class PlayerBlockListView : ZENVORIAListViewCustom<PlayerBlockListViewItem, BattleTech.Save.PlayerBlockModel>
    {
        public PlayerBlockListView()
            :
            base()
        {
        }
        protected override void SetData(BattleTech.UI.PlayerBlockListViewItem component, BattleTech.Save.PlayerBlockModel item)
        {
            component.SetData(this, item);
        }
    }
}
