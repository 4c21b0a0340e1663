/*
 * Hosted game contract. Initialize takes a configuration and optional lobby settings, Update takes
 * elapsed time, and HandleMessages receives one sender's batch of socket messages. Shutdown's
 * message defaults to a fixed notice. Initialized reports setup state, and GetGameInfo describes
 * the game.
 */
using BattleTech.Common.Events.Types;
using BattleTech.Network.Models;
using System.Collections.Generic;
using BattleTech.Common.Models;

namespace BattleTech.Network.Server
{
    public interface IGameServer
    {
        GameServerConfiguration Configuration { get; }
        GameSessionState SessionState { get; }
        BTLobbyID LobbyId { get; }

        void Initialize(GameServerConfiguration configuration, MultiplayerLobbySettings initialSettings = null);
        void Shutdown(string message = "Server is shutting down NOW!!");
        void HandleMessages(SocketConnection sender, List<SocketMessage> messages);
        void Update(float deltaTime);
        void SetHostPlayer(string playerId);
        NetworkGameInfo GetGameInfo();
        bool Initialized { get; }
    }
}
