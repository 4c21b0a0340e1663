/*
 * Fills the skirmish after-action header with a name, heraldry icon and summed lance BattleValue
 * for each side. Init must be called before FillInData, because both setup methods read the stored
 * contract and data manager. In multiplayer the names and icons come from the active network
 * session. Otherwise the player comes from the profile session or fixed defaults, and the opponent
 * always gets a generic name and the second skirmish heraldry. The private callbacks form a
 * two-step load: the heraldry-def handler swaps its own subscription for a sprite handler,
 * requests resources, and the sprite handler then sets the icon.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using BattleTech;
using BattleTech.UI;
using BattleTech.Common.Models;
using BattleTech.Network.Models;
using BattleTech.Data;
using TMPro;
using ZENVORIA.Collections;

namespace BattleTech.UI
{
    public class AAR_SkirmishPlayerVsPlayer_Widget : MonoBehaviour
    {
        // Instance Variables
        private Contract theContract;
        private DataManager _dataManager;
        private MessageCenter _messageCenter;

        [SerializeField] Image PlayerIcon;
        [SerializeField] TextMeshProUGUI PlayerNameText;
        [SerializeField] TextMeshProUGUI PlayerTeamValueText;

        [SerializeField] Image OpponentIcon;
        [SerializeField] TextMeshProUGUI OpponentNameText;
        [SerializeField] TextMeshProUGUI OpponentTeamValueText;

        private HeraldryDef _opponentHeraldryDef;
        private HeraldryDef _playerHeraldryDef;

        /// <summary>
        /// The heraldry id that both heraldry-def callbacks check for and load, for the player and
        /// the opponent alike.
        /// </summary>
        private string _defaultHeraldryDef = "heraldrydef_default";


        // Methods
        public void Init(Contract contract, DataManager dataMan, MessageCenter messageCenter)
        {
            theContract = contract;
            _dataManager = dataMan;
            _messageCenter = messageCenter;
        }


        public void FillInData() {
            SetupPlayer();
            SetupOpponent();
        }    


        public void SetupPlayer()
        {
            if (UnityGameInstance.BattleTechGame.IsMultiplayer)
            {
                NetworkPlayerInfo playerInfo = UnityGameInstance.BattleTechGame.NetworkGameInstance.ActiveSession.Player;
                PlayerNameText.text = playerInfo.Handle;
                // In multiplayer the icon is chosen by the local player's slot, not by profile
                // heraldry.
                HeraldryDef.SetHeraldryImage(_dataManager, HeraldryDef.HeraldryDefIdForPlayerSlot(playerInfo.PlayerSlot), PlayerIcon);
            } 
            else
            {
                // Without a profile session, the else branch uses a fixed "Player" name and the
                // first skirmish heraldry.
                if ( UnityGameInstance.BattleTechGame.ProfileManager.ActiveSession != null)
                {
                    PlayerNameText.text = UnityGameInstance.BattleTechGame.ProfileManager.ActiveSession.Callsign;

                    // This stays the default skirmish heraldry unless the profile has a
                    // multiplayer heraldry set.
                    string PlayerHeraldry = HeraldryDef.HeraldyrDef_SinglePlayerSkirmishPlayer1;
                    if (UnityGameInstance.BattleTechGame.ProfileManager.ActiveSession.MultiplayerHeraldry != null) {
                        PlayerHeraldry = UnityGameInstance.BattleTechGame.ProfileManager.ActiveSession.MultiplayerHeraldry.Description.Id;
                    }
                    HeraldryDef.SetHeraldryImage(_dataManager, PlayerHeraldry, PlayerIcon);
                }
                else
                {
                    PlayerNameText.text = "Player";
                    HeraldryDef.SetHeraldryImage(_dataManager, HeraldryDef.HeraldyrDef_SinglePlayerSkirmishPlayer1, PlayerIcon);
                }
            }

            // Sums the BattleValue of the player's unit results and formats the total as a C-bill
            // string.
            PlayerTeamValueText.text = SimGameState.GetCBillString(CalculateTotalCostOfLance(theContract.PlayerUnitResults));
        }


        public void SetupOpponent()
        {
            if (UnityGameInstance.BattleTechGame.IsMultiplayer)
            {
                NetworkGameSession networkSession = UnityGameInstance.BattleTechGame.NetworkGameInstance.ActiveSession;
                NetworkPlayerInfo otherPlayer = null;
                // The first connected remote player is preferred, and the last entry of the
                // disconnected list is used only if none remain connected.
                if (networkSession.RemotePlayers.Count > 0)
                {
                    otherPlayer = networkSession.RemotePlayers[0];
                }
                else if (networkSession.DisconnectedPlayers.Count > 0)
                {
                    otherPlayer = networkSession.DisconnectedPlayers[networkSession.DisconnectedPlayers.Count - 1];
                }
                
                // With neither remote nor disconnected players, the opponent falls back to the
                // single-player defaults.
                if(otherPlayer != null)
                {
                    OpponentNameText.text = otherPlayer.Handle;
                    HeraldryDef.SetHeraldryImage(_dataManager, HeraldryDef.HeraldryDefIdForPlayerSlot(otherPlayer.PlayerSlot), OpponentIcon);
                }
                else
                {
                    OpponentNameText.text = "Opposing Force";
                    HeraldryDef.SetHeraldryImage(_dataManager, HeraldryDef.HeraldyrDef_SinglePlayerSkirmishPlayer2, OpponentIcon);
                }
            }
            else
            {
                OpponentNameText.text = "Opposing Force";
                HeraldryDef.SetHeraldryImage(_dataManager, HeraldryDef.HeraldyrDef_SinglePlayerSkirmishPlayer2, OpponentIcon);
            }

            OpponentTeamValueText.text = SimGameState.GetCBillString(CalculateTotalCostOfLance(theContract.OpponentUnitResults));
        }


        /// <summary>
        /// Sums each unit's mech BattleValue; for example, units worth 1000 and 1500 give 2500. An
        /// empty list gives 0.
        /// </summary>
        public int CalculateTotalCostOfLance( List<UnitResult> theUnits )
        {
            int totalBV = 0;

            foreach (UnitResult unitResult in theUnits)
            {
                totalBV += unitResult.mech.BattleValue;
            }

            return totalBV;
        }



        private void OnOpponentHeraldryDefLoadComplete(MessageCenterMessage message)
        {
            // Returns while still subscribed, so the handler runs again on the next load-complete
            // message until the default heraldry exists.
            if (!_dataManager.Heraldries.Exists(_defaultHeraldryDef))
            {
                return;
            }
            
            _opponentHeraldryDef = _dataManager.Heraldries.Get(_defaultHeraldryDef);
            // The subscription is swapped before ProcessRequests, so the load-complete message for
            // the requested resources reaches the sprite handler rather than this one.
            this._messageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, new ReceiveMessageCenterMessage(this.OnOpponentHeraldryDefLoadComplete));
            this._messageCenter.AddSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, new ReceiveMessageCenterMessage(this.OnOpponentSpriteLoadComplete));
            
            _opponentHeraldryDef.RequestResources(_dataManager);
            _dataManager.ProcessRequests();
        }


        private void OnOpponentSpriteLoadComplete(MessageCenterMessage message)
        {
            // Unsubscribes first, so the icon is set from a single load-complete message.
            this._messageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, new ReceiveMessageCenterMessage(OnOpponentSpriteLoadComplete));

            // Reads the logo sprite by the heraldry def's texture id, which was requested in
            // OnOpponentHeraldryDefLoadComplete.
            Sprite theIcon = this._dataManager.SpriteCache.GetSprite(this._opponentHeraldryDef.textureLogoID);
            OpponentIcon.sprite = theIcon;           
        }


        private void OnPlayerHeraldryDefLoadComplete(MessageCenterMessage message)
        {
            // Mirrors the opponent handler; the player also gets the default heraldry id, not a
            // player-specific one.
            if (!_dataManager.Heraldries.Exists(_defaultHeraldryDef))
            {
                return;
            }

            _playerHeraldryDef = _dataManager.Heraldries.Get(_defaultHeraldryDef);
            this._messageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, new ReceiveMessageCenterMessage(this.OnPlayerHeraldryDefLoadComplete));
            this._messageCenter.AddSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, new ReceiveMessageCenterMessage(this.OnPlayerSpriteLoadComplete));
            
            _playerHeraldryDef.RequestResources(_dataManager);
            _dataManager.ProcessRequests();
        }


        private void OnPlayerSpriteLoadComplete(MessageCenterMessage message)
        {
            // Unsubscribes before reading the sprite, so this handler runs once per subscription.
            this._messageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, new ReceiveMessageCenterMessage(OnPlayerSpriteLoadComplete));

            Sprite theIcon = this._dataManager.SpriteCache.GetSprite(this._playerHeraldryDef.textureLogoID);
            PlayerIcon.sprite = theIcon;           
        }


        private void OnDestroy()
        {
            // Drops the sprite references held by both icons when this object is destroyed.
            PlayerIcon.sprite = null;
            OpponentIcon.sprite = null;
        }


    }
}
