/*
 * Server-side registry of network sessions, looked up by client token or socket connection and
 * filtered by type. GetOrCreateSession works from a connection and player details. EndSession
 * closes a session by token with an optional reason, and GenerateClientToken issues tokens.
 */
namespace BattleTech.Network.Server.Sessions
{
	public interface INetworkSessionManager
	{
		NetworkSession GetSession(string clientToken);
		NetworkSession GetSession(SocketConnection connection);
		NetworkSession[] GetSessionsOfType(NetworkSessionType type);
		NetworkSession[] GetSessions();
		NetworkSession[] GetOtherSessions(NetworkSession session);
		NetworkSession GetOrCreateSession(SocketConnection connection, string playerHandle, string playerId, string serverToken, string mpHeraldryJson, string mpUnlockJson);
		void SetGameSession(GameSessionState sessionState);
		void EndSession(string clientToken, string reason = null);
		void RemoveSession(NetworkSession session);
		string GenerateClientToken();
	}
}
