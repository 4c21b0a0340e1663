/*
 * Carries lobby and match commands between this client and the network. The constructor subscribes
 * only to combat-game creation and destruction. Each creation adds handlers for contract
 * initialisation and mission ending, and each destruction removes them again. Those two handlers
 * report match loaded and match ending through the network API, but only while a network game is
 * active. HandleMessage dispatches incoming commands: lobby ready flags, starting play from the
 * briefing screen, a host shutdown, and being blocked. Any command not listed is ignored.
 */
using BattleTech.Common.Models;
using BattleTech.Network.Models.Messages;
using BattleTech.UI;
using ZENVORIA;
using ZENVORIA.Logging;
using System;
using System.Linq;

namespace BattleTech.Network.Client
{
    public class GameCommandMessageHandler : INetworkMessageHandler, IDisposable
    {
        private static readonly ILog logger = Logger.GetLogger("Network.Client");

        private readonly MessageCenter _messageCenter;
        private readonly NetworkGameInstance _networkGameInstance;

        public GameCommandMessageHandler(MessageCenter messageCenter, NetworkGameInstance networkGameInstance)
        {
            _messageCenter = messageCenter;
            _networkGameInstance = networkGameInstance;

            _messageCenter.AddSubscriber(MessageCenterMessageType.OnCombatGameCreated, OnCombatGameCreated);
            _messageCenter.AddSubscriber(MessageCenterMessageType.OnCombatGameDestroyed, OnCombatGameDestroyed);
        }

        /// <summary>
        /// Attached only between OnCombatGameCreated and OnCombatGameDestroyed. It tells the
        /// network side the match is ending, and does nothing for non-network games.
        /// </summary>
        private void OnMissionEnding(MessageCenterMessage message)
        {
            if (!_networkGameInstance.IsNetworkGameActive())
            {
                return;
            }

            
            _networkGameInstance.NetworkAPI.SendMatchEnding();
        }

        private void OnCombatGameDestroyed(MessageCenterMessage message)
        {
            // Removes exactly the pair that OnCombatGameCreated adds, so the per-match handlers
            // exist only while a combat game is alive.
            _messageCenter.RemoveSubscriber(MessageCenterMessageType.OnInitializeContractComplete,
                OnInitializeContractComplete);
            _messageCenter.RemoveSubscriber(MessageCenterMessageType.OnMissionEnding, OnMissionEnding);
        }

        private void OnCombatGameCreated(MessageCenterMessage message)
        {
            _messageCenter.AddSubscriber(MessageCenterMessageType.OnInitializeContractComplete,
                OnInitializeContractComplete);
            _messageCenter.AddSubscriber(MessageCenterMessageType.OnMissionEnding, OnMissionEnding);
        }

        /// <summary>
        /// Fires when contract initialisation completes and reports the match as loaded, but only
        /// in an active network game.
        /// </summary>
        private void OnInitializeContractComplete(MessageCenterMessage message)
        {
            if (!_networkGameInstance.IsNetworkGameActive())
            {
                return;
            }

     
            _networkGameInstance.NetworkAPI.SendMatchLoaded();
        }

        /// <summary>
        /// Removes only the two constructor subscriptions. The per-match handlers are removed by
        /// OnCombatGameDestroyed, not here.
        /// </summary>
        public void Dispose()
        {
            _messageCenter.RemoveSubscriber(MessageCenterMessageType.OnCombatGameCreated, OnCombatGameCreated);
            _messageCenter.RemoveSubscriber(MessageCenterMessageType.OnCombatGameDestroyed, OnCombatGameDestroyed);
        }

        public void HandleMessage(SocketConnection sender, NetworkMessage message)
        {
            var commandMessage = (GameCommandNetworkMessage)message;
            NetworkPlayerInfo playerInfo = null;

            switch (commandMessage.CommandRequest)
            {
                case NetworkCommand.LobbyReady:

                    // The player is looked up among all session players by the PlayerID on the
                    // incoming message. An unknown ID changes nothing and publishes nothing.
                    playerInfo = _networkGameInstance.ActiveSession.AllPlayers
                        .FirstOrDefault(p => p.PlayerID == message.PlayerID);
                    if (playerInfo != null)
                    {
                        // The flag is stored on the shared player info before the event is
                        // published, so listeners reading the session see the new state.
                        playerInfo.IsReady = true;
                        _messageCenter.PublishMessage(new PlayerLobbyReadyMessage
                        {
                            IsReady = true,
                            Player = playerInfo
                        });
                    }

                    break;

                case NetworkCommand.LobbyNotReady:
                    playerInfo = _networkGameInstance.ActiveSession.AllPlayers
                        .FirstOrDefault(p => p.PlayerID == message.PlayerID);
                    if (playerInfo != null)
                    {
                        playerInfo.IsReady = false;
                        _messageCenter.PublishMessage(new PlayerLobbyReadyMessage
                        {
                            IsReady = false,
                            Player = playerInfo
                        });
                    }

                    break;

                case NetworkCommand.BeginGame:
                    // Starting the game goes through the first Briefing UI module found by the UI
                    // manager.
                    var briefing = LazySingletonBehavior<UIManager>.Instance.GetFirstModule<Briefing>();
                    briefing.BeginPlaying();
                    break;

                case NetworkCommand.Shutdown:
                    logger.Log("The lobby is shutting down, shutting down all networking interfaces!");
                    // Reset runs before the disconnected event is published, so listeners of that
                    // event work against an already reset network instance. The event carries the
                    // sending connection.
                    _networkGameInstance.Reset();
                    _messageCenter.PublishMessage(new NetworkEventMessage
                        { EventType = NetworkEventType.Disconnected, Connection = sender, Message = "The host has left the game!" });
                    break;

                case NetworkCommand.Block:
                    var mpLobby = LazySingletonBehavior<UIManager>.Instance.GetFirstModule<MultiplayerSkirmishLobby>();
                    // When a multiplayer lobby screen is open, leaving is handed to the lobby.
                    // Otherwise the network instance is reset directly.
                    if (mpLobby != null)
                    {
                        mpLobby.LeaveLobby();
                    }
                    else
                    {
                        // The state is read before Reset is called, so whether servers are stopped
                        // depends on the state as it was when the command arrived.
                        bool wasServerRunning =
                            (_networkGameInstance.State == NetworkGameInstanceState.Server);

                        _networkGameInstance.Reset();

                        if (wasServerRunning)
                        {
                            _networkGameInstance.GameInstance.NetworkServerManager.StopAllServers();
                        }
                    }
                    break;
            }
        }
    }
}
