/*
 * Turns a game info into one line of text and copies it onto the row's Text component when that
 * component is present.
 */
namespace BattleTech.UI
{
    /// <summary>A row of the server browser: name, players and whether a password is needed.</summary>
    public class ServerListViewItem : ZENVORIAListViewItem
    {
        public BattleTech.Network.EnhancedNetworkGameInfo GameInfo { get; private set; }

        public string DisplayText { get; private set; }

        public void SetData(BattleTech.Network.EnhancedNetworkGameInfo gameInfo)
        {
            this.GameInfo = gameInfo;
            // A null info gives empty text; a game named Alpha with 3 players and a password reads
            // "Alpha (3) *".
            this.DisplayText = gameInfo == null ? string.Empty : string.Format("{0} ({1}){2}", gameInfo.Name, gameInfo.PlayerCount, gameInfo.IsPasswordProtected ? " *" : string.Empty);
            if (this.Text != null)
            {
                this.Text.text = this.DisplayText;
            }
        }
    }
}
