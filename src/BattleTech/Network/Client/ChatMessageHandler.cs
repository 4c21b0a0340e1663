/*
 * Bridges chat between the local MessageCenter and the network connection in both directions. On
 * construction it subscribes to local chat messages. Those that originated locally and are not
 * marked local-only are copied into a network chat message, stamped with the current UTC Unix time
 * and sent through the ConnectionController. Incoming network chat goes the other way through
 * HandleMessage and is republished locally. Dispose must be called to drop the MessageCenter
 * subscription.
 */
using BattleTech.Network.Models.Messages;
using ZENVORIA.Extensions;
using System;

namespace BattleTech.Network.Client
{
    public class ChatMessageHandler : INetworkMessageHandler, IDisposable
    {
        private readonly MessageCenter _messageCenter;
        private readonly ConnectionController _controller;

        public ChatMessageHandler(MessageCenter messageCenter, ConnectionController controller)
        {
            _messageCenter = messageCenter;
            _controller = controller;
            _messageCenter.AddSubscriber(MessageCenterMessageType.OnChatMessage, OnChatMessage);
        }

        private void OnChatMessage(MessageCenterMessage message)
        {
            var chatMessage = (ChatMessage)message;

            // Only local, network-eligible chat is sent out, so chat that arrived from the network
            // is not echoed back.
            if (!chatMessage.LocalOrigin || chatMessage.LocalOnly)
            {
                return;
            }

            var chatNetworkMessage = _controller.CreateMessage<ChatNetworkMessage>();
            chatNetworkMessage.SenderName = chatMessage.SenderName;
            chatNetworkMessage.Message = chatMessage.Message;
            // The timestamp is taken at send time, not from the local chat message.
            chatNetworkMessage.TimeStamp = DateTime.UtcNow.ToUnixTime();
            _controller.SendMessage(chatNetworkMessage);
        }


        public void Dispose()
        {
            _messageCenter.RemoveSubscriber(MessageCenterMessageType.OnChatMessage, OnChatMessage);
        }

        public void HandleMessage(SocketConnection sender, NetworkMessage message)
        {
            var chatMessage = (ChatNetworkMessage)message;

            // The PlayerID from the network message is copied onto the rebuilt local chat message
            // so listeners can tell which remote player sent it.
            var chat = new ChatMessage(chatMessage.SenderName, chatMessage.Message, false)
            {
                PlayerID = chatMessage.PlayerID
            };

            _messageCenter.PublishMessage(chat);
        }
    }
}
