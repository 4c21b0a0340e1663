/*
 * Passes stats-compare network messages on to the current combat's multiplayer game verification.
 * When no combat is running, the message is logged as an error and dropped. Nothing is subscribed,
 * so Dispose is empty.
 */
using BattleTech.Network.Models.Messages;
using ZENVORIA.Logging;
using System;

namespace BattleTech.Network.Client
{
    public class StatsCompareMessageHandler : INetworkMessageHandler, IDisposable
    {
        [NonSerialized, fastJSON.JsonIgnore]
        private static readonly ILog logger = Logger.GetLogger("GameVerificationMessage", LogLevel.Log);

        private readonly GameInstance gameInstance;

        public StatsCompareMessageHandler(GameInstance gameInstance)
        {
            this.gameInstance = gameInstance;
        }

        public void Dispose()
        {
        }

        public void HandleMessage(SocketConnection sender, NetworkMessage message)
        {
            // Messages that arrive before combat exists or after it ends cannot be forwarded and
            // are discarded.
            if (gameInstance.Combat == null)
            {
                logger.LogError("Unable to forward StatsCompareNetwork message.");
                return;
            }

            var statsMessage = (StatsCompareNetworkMessage)message;
            // All comparison work happens in the verification object. This handler only casts the
            // message and hands it over.
            gameInstance.Combat.MultiplayerGameVerification.HandleMessage(statsMessage);
        }
    }
}
