/*
 * Counts the synchronization request messages the server receives and passes each one to the
 * shared PendingSynchronizedMessages. If a debug console exists at construction, its dump event is
 * hooked. The hook logs the receive count and then lets the pending-message tracker write its own
 * state. Dispose removes the hook.
 */
using System;
using BattleTech.Network.Models;
using BattleTech.Network.Models.Messages;
using BattleTech.Network.Models.Serialization;
using ZENVORIA;
using ZENVORIA.DebugConsole;
using ZENVORIA.Logging;

namespace BattleTech.Network.Server
{
	public class NetworkSynchronizationMessageHandler : INetworkMessageHandler, IDisposable
	{
		private readonly PendingSynchronizedMessages _pendingSynchronizedMessages;

		[System.NonSerialized]
		[fastJSON.JsonIgnore]
		public static readonly ILog gameInfoLogger = ZENVORIA.Logging.Logger.GetLogger("GameInfo", LogLevel.Log);

		private int numReceivedMessages = 0;

		public NetworkSynchronizationMessageHandler(PendingSynchronizedMessages pendingSynchronizedMessages)
		{
			_pendingSynchronizedMessages = pendingSynchronizedMessages;
			if (LazySingletonBehavior<DebugConsole>.HasInstance)
			{
				LazySingletonBehavior<DebugConsole>.Instance.OnBeforeDump += DebugConsoleOnBeforeDump;
			}
		}

		public void HandleMessage(SocketConnection sender, NetworkMessage message)
		{
			// This is a direct cast, so any other message type routed here throws.
			var syncMessage = (NetSynchronizeMessageRequestNetworkMessage) message;

			++numReceivedMessages;

			_pendingSynchronizedMessages.HandleMessage(syncMessage);
		}

		void DebugConsoleOnBeforeDump()
		{
			gameInfoLogger.Log(string.Empty);
			gameInfoLogger.Log(string.Empty);
			gameInfoLogger.Log($"SERVER NetSynchronizeMessageRequestNetworkMessage receives = {numReceivedMessages}");
			// The remainder line is logged only after at least one message has been received.
			if (numReceivedMessages > 0)
			{
				// The remainder shows how far the receive count is past a whole multiple of
				// NumSynchronized. For example, 7 receives with NumSynchronized 3 logs 1.
				gameInfoLogger.Log($"SERVER NetSynchronizeMessageRequestNetworkMessage receives %  _pendingSynchronizedMessages.NumSyncs == {numReceivedMessages % _pendingSynchronizedMessages.NumSynchronized}");
			}

			gameInfoLogger.Log(string.Empty);
			_pendingSynchronizedMessages.OnBeforeDump();

			gameInfoLogger.Log(string.Empty);
			gameInfoLogger.Log(string.Empty);
		}

		public void Dispose()
		{
			if (LazySingletonBehavior <DebugConsole>.HasInstance)
			{
				LazySingletonBehavior<DebugConsole>.Instance.OnBeforeDump -= DebugConsoleOnBeforeDump;
			}
		}
	}
}
