/*
 * Row for one lobby channel that shows its name and the number of its lobbies. The lock image is
 * optional and, when assigned, is always hidden.
 */
using BattleTech.Common.Models;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class ChannelListViewItem : ZENVORIAAlphaListViewItem
    {
        [SerializeField]
        private TextMeshProUGUI _channelName;

        [SerializeField]
        private TextMeshProUGUI _lobbyCount;

        [SerializeField]
        private GameObject _lockImage;

        public void SetData(LobbyChannelInfo item)
        {
            _channelName.text = item.Name;
            _lobbyCount.text = item.Lobbies.Count.ToString();
            if(_lockImage != null)
            {
                _lockImage.SetActive(false);
            }
        }
    }
}
