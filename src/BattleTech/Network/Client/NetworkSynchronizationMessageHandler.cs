/*
 * Holds local MessageCenter messages until the server confirms them, then publishes them. While a
 * combat game exists, each NetSynchronizeMessageRequest has its wrapped message appended to a
 * queue for that message's type, and a matching network request is sent. When the server's reply
 * for a type arrives, HandleMessage takes the oldest queued message of that type and publishes it
 * locally. Without a connection the wrapped message is published at once. Counters track the
 * handshake for the debug dump, and Reset clears both the counters and the queues at the start and
 * end of each combat game.
 */
using BattleTech.Network.Models.Messages;
using ZENVORIA;
using ZENVORIA.DebugConsole;
using ZENVORIA.Logging;
using System;
using System.Collections.Generic;

namespace BattleTech.Network.Client
{
    public class NetworkSynchronizationMessageHandler : INetworkMessageHandler, IDisposable
    {
        [fastJSON.JsonIgnore]
        private static readonly ILog logger = Logger.GetLogger("Network.Client", LogLevel.Debug);

        private readonly MessageCenter _messageCenter;
        private readonly ConnectionController _connectionController;

        /// <summary>
        /// Replies received and acted on. Incremented alongside syncQueueExit.
        /// </summary>
        private int syncReceive = 0;
        /// <summary>
        /// Requests sent to the server. Incremented alongside syncQueueEnter.
        /// </summary>
        private int syncSend = 0;
        private int syncQueueEnter = 0;
        private int syncQueueExit = 0;

        /// <summary>
        /// One FIFO queue per message type. Replies are matched to queued messages by type and
        /// arrival order only, not by message identity.
        /// </summary>
        private readonly Dictionary<MessageCenterMessageType, Queue<MessageCenterMessage>> messagesPendingSynchronization = new Dictionary<MessageCenterMessageType, Queue<MessageCenterMessage>>();


        [NonSerialized, fastJSON.JsonIgnore]
        public static readonly ILog gameInfoLogger = Logger.GetLogger("GameInfo", LogLevel.Log);

        public NetworkSynchronizationMessageHandler(MessageCenter messageCenter, ConnectionController connectionController)
        {
            logger.Log($"[NetworkSynchronizationMessageHandler] Creating!");

            _messageCenter = messageCenter;
            _connectionController = connectionController;
            _messageCenter.AddSubscriber(MessageCenterMessageType.OnCombatGameCreated, OnCombatGameCreated);
            _messageCenter.AddSubscriber(MessageCenterMessageType.OnCombatGameDestroyed, OnCombatGameDestroyed);
            if (LazySingletonBehavior<DebugConsole>.HasInstance)
            {
                LazySingletonBehavior<DebugConsole>.Instance.OnBeforeDump += DebugConsole_OnBeforeDump;
            }
        }

        /// <summary>
        /// The request subscription is removed first, then leftover queue entries are cleared with
        /// a warning.
        /// </summary>
        private void OnCombatGameDestroyed(MessageCenterMessage message)
        {
            logger.Log($"[NetworkSynchronizationMessageHandler.OnCombatGameDestroyed]");
            _messageCenter.RemoveSubscriber(MessageCenterMessageType.NetSynchronizeMessageRequest, HandleNetSynchronizeMessageRequest);
            Reset();
        }

        /// <summary>
        /// Reset also runs at game creation, so entries left from an earlier game cannot be matched
        /// to replies in the new one.
        /// </summary>
        private void OnCombatGameCreated(MessageCenterMessage message)
        {
            logger.Log($"[NetworkSynchronizationMessageHandler.OnCombatGameCreated]");
            _messageCenter.AddSubscriber(MessageCenterMessageType.NetSynchronizeMessageRequest, HandleNetSynchronizeMessageRequest);
            Reset();
        }

        /// <summary>
        /// Zeroes all four counters and empties every queue in place. The per-type keys stay in the
        /// dictionary and are reused. Any type that still had messages is logged as a warning
        /// before its queue is cleared.
        /// </summary>
        private void Reset()
        {
            logger.Log($"[NetworkSynchronizationMessageHandler.Reset]");
            syncReceive = 0;
            syncSend = 0;
            syncQueueEnter = 0;
            syncQueueExit = 0;
            if (messagesPendingSynchronization == null || messagesPendingSynchronization.Count <= 0)
            {
                return;
            }
            foreach (KeyValuePair<MessageCenterMessageType, Queue<MessageCenterMessage>> messageQueue in messagesPendingSynchronization)
            {
                var queue = messageQueue.Value;
                if (queue == null)
                {
                    continue;
                }
                if (queue.Count > 0)
                {
                    logger.LogWarning($"[NetworkSynchronizationMessageHandler] Message of type {messageQueue.Key} remained in queue");
                }
                queue.Clear();
            }
        }

        public void Dispose()
        {
            logger.Log($"[NetworkSynchronizationMessageHandler.Dispose]");
            _messageCenter.RemoveSubscriber(MessageCenterMessageType.OnCombatGameCreated, OnCombatGameCreated);
            _messageCenter.RemoveSubscriber(MessageCenterMessageType.OnCombatGameDestroyed, OnCombatGameDestroyed);
            if (LazySingletonBehavior<DebugConsole>.HasInstance)
            {
                LazySingletonBehavior<DebugConsole>.Instance.OnBeforeDump -= DebugConsole_OnBeforeDump;
            }
        }

        public void HandleMessage(SocketConnection sender, NetworkMessage message)
        {
            var wrapper = (NetSynchronizeMessageRequestNetworkMessage)message;

            if (wrapper == null)
            {
                logger.LogError("Failed to convert NetworkMessage to NetSynchronizedMSMNetworkMessage");
                return;
            }

            // The reply carries only a message type, so it selects a queue, never a specific
            // message.
            MessageCenterMessageType originalMessageType = wrapper.MessageCenterMessageType;
            Queue<MessageCenterMessage> queue = null;
            // A reply for a type that was never queued is logged and ignored.
            if (!messagesPendingSynchronization.TryGetValue(originalMessageType, out queue))
            {
                logger.LogError($"No queue found for message type {originalMessageType}");
                return;
            }

            // A reply for a type whose queue is already empty is also logged and ignored, and no
            // counter moves.
            if (queue.Count < 1)
            {
                logger.LogError($"Queue exists but there's nothing queued for message type {originalMessageType}");
                return;
            }

            syncReceive++;
            // Replies release queued messages in order. If messages A then B of the same type were
            // queued, the first reply publishes A and the second publishes B.
            MessageCenterMessage dequeued = queue.Dequeue();
            logger.LogDebug($"Dequeued MessageCenterMessage of type {dequeued.MessageType} and publishing");
            syncQueueExit++;
            _messageCenter.PublishMessage(dequeued);
        }

        /// <summary>
        /// Runs only during a combat game. It receives the local request wrapping the message that
        /// has to wait for the server.
        /// </summary>
        private void HandleNetSynchronizeMessageRequest(MessageCenterMessage message)
        {
            if (message == null)
            {
                return;
            }
            NetSynchronizeMessageRequest netMessage = (NetSynchronizeMessageRequest)message;
            if (netMessage == null)
            {
                return;
            }
            MessageCenterMessage netSynchronizedMessage = netMessage.MessageToSynchronize;

            // Offline, the wrapped message is published immediately and nothing is queued, sent or
            // counted.
            if (!_connectionController.IsConnected())
            {
                _messageCenter.PublishMessage(netMessage.MessageToSynchronize);
                return;
            }

            Queue<MessageCenterMessage> queue = null;
            // Queues are created lazily on the first message of each type and kept afterwards.
            if (!messagesPendingSynchronization.TryGetValue(netSynchronizedMessage.MessageType, out queue))
            {
                queue = new Queue<MessageCenterMessage>();
                messagesPendingSynchronization[netSynchronizedMessage.MessageType] = queue;
            }

            logger.LogDebug($"Queuing message of type {message.MessageType} and requesting server to synchronize it.");
            // The message is queued before the request is sent, so an entry already exists
            // whenever the server's reply is handled.
            queue.Enqueue(netSynchronizedMessage);
            syncQueueEnter++;
            NetSynchronizeMessageRequestNetworkMessage toSend = _connectionController.CreateMessage<NetSynchronizeMessageRequestNetworkMessage>();
            toSend.Init(netSynchronizedMessage);
            _connectionController.SendMessage(toSend);
            syncSend++;
        }

        /// <summary>
        /// syncSend and syncQueueEnter always rise together, and so do syncReceive and
        /// syncQueueExit. The gap between sent and received is the number of messages still
        /// waiting. For example, sent 10 and received 7 leaves 3 queued.
        /// </summary>
        private void DebugConsole_OnBeforeDump()
        {
            gameInfoLogger.Log($"CLIENT SyncMessages: syncSend = {syncSend} | syncQueueEnter = {syncQueueEnter} | syncReceive = {syncReceive} | syncQueueExit = {syncQueueExit}");
        }
    }
}
