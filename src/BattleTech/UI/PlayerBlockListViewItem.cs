/*
 * List row for one blocked player. SetData stores the model and parent and shows the callsign.
 * OnUnblockClick then raises OnUnblock with the stored model, so listeners can act on that player.
 */
using UnityEngine;
using UnityEngine.Events;


namespace BattleTech.UI
{
    public class PlayerBlockListViewItem : ZENVORIAListViewItem
    {
        public PlayerBlockListViewItem()
            : base()
        {
        }
        public void SetData(PlayerBlockListView parent, BattleTech.Save.PlayerBlockModel item)
        {
            _model = item;
            _parent = parent;
            // The callsign is read and shown only when a text reference is assigned; otherwise the
            // row just keeps the model.
            if (_handleText != null)
            {
                _handleText.text = item.PlayerCallsign;
            }
        }
        public void OnUnblockClick()
        {
            // If SetData has not run yet, listeners receive the field's default null model.
            if (OnUnblock != null)
            {
                OnUnblock.Invoke(_model);
            }
        }
        [SerializeField]
        private TMPro.TextMeshProUGUI _handleText;
        [SerializeField]
        private ZENVORIAButton _unblockButton;
        [SerializeField]
        public UnblockEvent OnUnblock = new UnblockEvent();
        private BattleTech.Save.PlayerBlockModel _model;
        private PlayerBlockListView _parent;
    }
}
