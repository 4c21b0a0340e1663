/*
 * Announces players leaving the server, from two sources: network events published on the message
 * center and leave messages sent by clients. Both paths look up the session for the connection,
 * log the departure, send other sessions a LeaveGameNetworkMessage with the player's handle, slot
 * and ID, and remove the session. A connection with no session is logged as anomalous and
 * otherwise ignored. The constructor subscribes to network events, and only Dispose removes that
 * subscription.
 */
namespace BattleTech.Network.Server;

using ZENVORIA.Logging;
using Models.Messages;
using Sessions;

using ILog = ZENVORIA.Logging.ILog;

public class DisconnectMessageHandler : INetworkMessageHandler
{
    private static readonly ILog logger = Logger.GetLogger("Network.Server");
    private readonly MessageCenter _messageCenter;
    private readonly INetworkSessionManager _sessionManager;

    public DisconnectMessageHandler(MessageCenter messageCenter, INetworkSessionManager sessionManager)
    {
        _messageCenter = messageCenter;
        _sessionManager = sessionManager;

        _messageCenter.AddSubscriber(MessageCenterMessageType.NetworkEvent, OnNetworkEvent);
    }

    private void OnNetworkEvent(MessageCenterMessage message)
    {
        NetworkEventMessage networkMessage = (NetworkEventMessage) message;

        // Only the two disconnect event types are handled; any other network event passes through
        // the switch with no effect.
        switch (networkMessage.EventType)
        {
            case NetworkEventType.Disconnected:
            case NetworkEventType.ClientDisconnected:

                NetworkSession session = _sessionManager.GetSession(networkMessage.Connection);

                logger.Log($"Player [{(session != null ? session.PlayerID : "anomalous")}] disconnected from server");

                if (session == null)
                    break;

                // The session is removed before receivers are chosen: for Disconnected the list is
                // read from the manager after removal, while ClientDisconnected asks for every
                // session other than the departed one.
                _sessionManager.RemoveSession(session);

                NetworkSession[] receivers = networkMessage.EventType == NetworkEventType.Disconnected
                                                           ? _sessionManager.GetSessions()
                                                           : _sessionManager.GetOtherSessions(session);


                foreach (NetworkSession receiver in receivers)
                {
                    // Each receiver gets its own message from CreateMessage, with the reason taken
                    // from the event's text.
                    LeaveGameNetworkMessage leaveMessage = receiver.CreateMessage<LeaveGameNetworkMessage>();

                    leaveMessage.PlayerHandle = session.PlayerInfo.Handle;
                    leaveMessage.PlayerSlot   = session.PlayerInfo.PlayerSlot;
                    leaveMessage.PlayerID     = session.PlayerID;
                    leaveMessage.Reason       = networkMessage.Message;

                    receiver.SendMessage(leaveMessage);
                }

                break;
        }
    }

    public void Dispose()
    {
        _messageCenter.RemoveSubscriber(MessageCenterMessageType.NetworkEvent, OnNetworkEvent);
    }

    public void HandleMessage(SocketConnection sender, NetworkMessage message)
    {
        NetworkSession session = _sessionManager.GetSession(sender);
        LeaveGameNetworkMessage leaveMessage = (LeaveGameNetworkMessage) message;

        logger.Log($"Player [{(session != null ? session.PlayerID : "anomalous")}] disconnected from server: {leaveMessage.Reason}");

        if (session == null)
            return;

        NetworkSession[] receivers = _sessionManager.GetOtherSessions(session);

        // The incoming message object is reused for every receiver, and its player fields are
        // overwritten so the handle, ID and slot come from the server's session rather than the
        // client's message; the reason stays as the client sent it.
        foreach (NetworkSession receiver in receivers)
        {
            leaveMessage.PlayerHandle = session.PlayerInfo.Handle;
            leaveMessage.PlayerID     = session.PlayerID;
            leaveMessage.PlayerSlot   = session.PlayerInfo.PlayerSlot;
            receiver.SendMessage(leaveMessage);
        }

        // The session is removed only after the other sessions have been told.
        _sessionManager.RemoveSession(session);
    }
}
