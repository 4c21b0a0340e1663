/*
 * Relays chat text from one client to every connected session after it passes a filtering call,
 * replacing flagged text with a fixed marker.
 */
namespace BattleTech.Network.Server;

using Models.Messages;
using static Network.Services.BattleTechAPI;
using Sessions;

public class ChatMessageHandler : INetworkMessageHandler
{
    private readonly INetworkSessionManager _sessionManager;

    public ChatMessageHandler(INetworkSessionManager sessionManager)
    {
        _sessionManager = sessionManager;
    }

    public void Dispose()
    {
    }

    public void HandleMessage(SocketConnection sender, NetworkMessage message)
    {
        NetworkSession session = _sessionManager.GetSession(sender);
        ChatNetworkMessage chatMessage = (ChatNetworkMessage) message;

        // Nothing is sent until Sift invokes this callback; when response.Review is true every
        // receiver, the sender included, gets "[REDACTED]" instead of the text.
        SiftAPI.Sift(chatMessage.Message, response =>
        {
            ChatNetworkMessage chat = new ChatNetworkMessage
            {
                PlayerID    = session.PlayerID,
                SenderName  = session.PlayerInfo.Handle,
                Message     = response.Review ? "[REDACTED]" : chatMessage.Message
            };

            NetworkSession[] sessions;

            sessions = _sessionManager.GetSessions();

            foreach (NetworkSession receiver in sessions)
                receiver.SendMessage(chat);
        });
    }
}
