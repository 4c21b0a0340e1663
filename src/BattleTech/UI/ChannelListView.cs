/*
 * Scrolling list of lobby channels that rebuilds each channel's lobby list whenever a
 * GetGamesResponse arrives. Awake registers the callback and OnDestroy releases it. On success,
 * each channel gets the games whose Channels contain its Id, and Refresh redraws the rows through
 * SetData.
 */
using System.Linq;
using BattleTech.Common.Events;
using BattleTech.Common.Models;
using BattleTech.Network.Services.Types;

namespace BattleTech.UI
{
    public class ChannelListView : ZENVORIABufferedLoopScrollRect<ChannelListViewItem, LobbyChannelInfo>
    {
        private Callback<GetGamesResponse> m_GetGames;

        protected override void Awake()
        {
            base.Awake();
            m_GetGames = Callback<GetGamesResponse>.Create(OnGetGames);
        }

        private void OnDestroy()
        {
            if (m_GetGames != null)
            {
                m_GetGames.Destroy();
                m_GetGames = null;
            }
        }

        private void OnGetGames(GetGamesResponse response)
        {
            // A failed response leaves every channel's existing lobbies untouched.
            if (!response.Success)
                return;

            foreach (var item in DataSource)
            {
                item.Lobbies.Clear();
                // A game listed under several channels ends up in the lobby list of each of those
                // channels.
                item.Lobbies = response.Games
                    .Where(g => g.Channels.Contains(item.Id))
                    .ToList();
            }
            Refresh();
        }

        protected override void SetData(ChannelListViewItem component, LobbyChannelInfo item)
        {
            component.SetData(item);
        }
    }
}
