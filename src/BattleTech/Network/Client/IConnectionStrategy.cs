/*
 * Client connection contract. InitiateConnection opens a link for a game and profile, and
 * SendMessage and CreateMessage handle outgoing traffic. HasMessages and GetMessages drain
 * incoming socket messages by type, and Update advances the strategy with elapsed time.
 */
using BattleTech.Network.Models;
using BattleTech.Network.Models.Messages;
using BattleTech.Save;
using BattleTech.Common.Models;

namespace BattleTech.Network.Client
{
	public interface IConnectionStrategy
	{
		string Name { get; }

		bool SendMessage(NetworkMessage message);
		TMessage CreateMessage<TMessage>() where TMessage : NetworkMessage, new();
		BattleTech.Network.SocketMessage[] GetMessages(SocketMessageType messageType);
		bool HasMessages();
		void Disconnect();
		void InitiateConnection(NetworkGameInfo networkGameInfo, PlayerProfile activeProfile, string passwordHash = null);
		/// <summary>
		/// Reports whether this strategy can be used for the given game.
		/// </summary>
		bool IsViable(NetworkGameInfo networkGameInfo);
		string GetClientToken();
		NetworkGameInfo GetServerInfo();
		string GetServerToken();
		bool IsConnected();
		void Update(float deltaTime);
	}
}
