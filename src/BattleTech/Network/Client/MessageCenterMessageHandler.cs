/*
 * Relays MessageCenter messages across the network connection in both directions while a combat
 * game exists. Outbound, OnCombatGameCreated subscribes to every MessageCenter message. Those
 * flagged IsNetRouted are wrapped and sent whenever the connection is up. Inbound, HandleMessage
 * unwraps a received message, resets its routing flags and republishes it locally. Per-type counts
 * of sent and received messages are kept and written to the GameInfo log when the debug console
 * dumps. Both counts are discarded when the combat game is destroyed.
 */
using BattleTech.Network.Models.Messages;
using fastJSON;
using ZENVORIA;
using ZENVORIA.DebugConsole;
using ZENVORIA.Logging;
using System;
using System.Collections.Generic;

namespace BattleTech.Network.Client
{
    public class MessageCenterMessageHandler : INetworkMessageHandler, IDisposable
    {
        private static readonly ILog logger = Logger.GetLogger("Network.Client");

        private readonly MessageCenter _messageCenter;
        private readonly ConnectionController _connectionController;

        /// <summary>
        /// Count of messages received per type. It is replaced with an empty dictionary at the end
        /// of each combat game.
        /// </summary>
        private Dictionary<MessageCenterMessageType, int> receives = new Dictionary<MessageCenterMessageType, int>();

        /// <summary>
        /// Count of messages sent per type, with the same lifetime as receives.
        /// </summary>
        private Dictionary<MessageCenterMessageType, int> sends = new Dictionary<MessageCenterMessageType, int>();

        [NonSerialized, JsonIgnore] public static readonly ILog gameInfoLogger = Logger.GetLogger("GameInfo", LogLevel.Log);

        public MessageCenterMessageHandler(MessageCenter messageCenter, ConnectionController connectionController)
        {
            _messageCenter = messageCenter;
            _connectionController = connectionController;
            _messageCenter.AddSubscriber(MessageCenterMessageType.OnCombatGameCreated, OnCombatGameCreated);
            _messageCenter.AddSubscriber(MessageCenterMessageType.OnCombatGameDestroyed, OnCombatGameDestroyed);
            // The dump hook is attached only if a debug console already exists at construction
            // time. A console created later gets no hook from this handler.
            if (LazySingletonBehavior<DebugConsole>.HasInstance)
            {
                LazySingletonBehavior<DebugConsole>.Instance.OnBeforeDump += DebugConsole_OnBeforeDump;
            }
        }

        private void OnCombatGameDestroyed(MessageCenterMessage message)
        {
            // New dictionaries are assigned instead of clearing the old ones, so the next dump
            // shows only counts from the next combat game.
            _messageCenter.RemoveSubscriber(MessageCenterMessageType.AllMessages, HandleNetRoutedMessages);
            receives = new Dictionary<MessageCenterMessageType, int>();
            sends = new Dictionary<MessageCenterMessageType, int>();
        }

        private void OnCombatGameCreated(MessageCenterMessage message)
        {
            _messageCenter.AddSubscriber(MessageCenterMessageType.AllMessages, HandleNetRoutedMessages);
        }

        public void Dispose()
        {
            _messageCenter.RemoveSubscriber(MessageCenterMessageType.OnCombatGameCreated, OnCombatGameCreated);
            _messageCenter.RemoveSubscriber(MessageCenterMessageType.OnCombatGameDestroyed, OnCombatGameDestroyed);
            if (LazySingletonBehavior<DebugConsole>.HasInstance)
            {
                LazySingletonBehavior<DebugConsole>.Instance.OnBeforeDump -= DebugConsole_OnBeforeDump;
            }
        }

        public void HandleMessage(SocketConnection sender, NetworkMessage message)
        {
            // The as-cast yields null for any other message type, which is logged and dropped
            // instead of throwing.
            var wrapper = message as NetMessageCenterMessage;

            if (wrapper == null)
            {
                logger.LogError("Failed to convert NetworkMessage to NetMessageCenterMessage");
                return;
            }

            var centerMessage = wrapper.Message;

            if (centerMessage == null)
            {
                logger.LogError("Invalid MessageCenterMessage");
                return;
            }

            // Clearing IsNetRouted matters because HandleNetRoutedMessages sees every published
            // message and skips those without IsNetRouted. Without this, a received message would
            // be sent straight back out. WasNetRouted lets local listeners tell it arrived over
            // the network.
            centerMessage.hasBeenPublished = false;
            centerMessage.IsNetRouted = false;
            centerMessage.WasNetRouted = true;

            _messageCenter.PublishMessage(centerMessage);
            // The receive count is bumped only after the message has been published locally.
            IncrementKey(receives, centerMessage.MessageType);
        }

        private void HandleNetRoutedMessages(MessageCenterMessage message)
        {
            // Only messages explicitly flagged for routing are forwarded. While disconnected they
            // are dropped, not queued, and are not counted.
            if (message == null || !message.IsNetRouted || !_connectionController.IsConnected())
            {
                return;
            }

            var netCenterMessage = _connectionController.CreateMessage<NetMessageCenterMessage>();
            netCenterMessage.Message = message;
            _connectionController.SendMessage(netCenterMessage);
            IncrementKey(sends, message.MessageType);
        }

        /// <summary>
        /// Adds one to the count for key, treating a missing key as zero. A first message of a type
        /// stores 1, and a type already at 3 becomes 4.
        /// </summary>
        private void IncrementKey(Dictionary<MessageCenterMessageType, int> dictionary, MessageCenterMessageType key)
        {
            if (!dictionary.TryGetValue(key, out var count))
            {
                count = 0;
            }
            count++;

            dictionary[key] = count;
        }

        /// <summary>
        /// Writes the outgoing counts, then the incoming counts, one line per message type.
        /// </summary>
        private void DebugConsole_OnBeforeDump()
        {
            gameInfoLogger.Log("Outgoing Message Center Messages:");
            foreach (KeyValuePair<MessageCenterMessageType, int> pair in sends)
            {
                gameInfoLogger.Log($"    {pair.Key} : {pair.Value}");
            }

            gameInfoLogger.Log("Incoming Message Center Messages:");
            foreach (KeyValuePair<MessageCenterMessageType, int> pair in receives)
            {
                gameInfoLogger.Log($"    {pair.Key} : {pair.Value}");
            }
        }
    }
}
