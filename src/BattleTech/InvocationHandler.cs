/*
 * Runs invocation messages from the message center against the combat state. It also remembers
 * which invocation most recently created a stack sequence. In a network game, an invocation that
 * arrives while that sequence is still incomplete is queued. Update later replays the queue one
 * message per call once no order is active. Each invocation ID runs at most once. Net-routed ones
 * first reseed the network random and are recorded for multiplayer verification, and their
 * failures are reported there. The constructor subscribes to the message center, and
 * OnCombatGameDestroyed unsubscribes.
 */
namespace BattleTech
{
    using System.Collections.Generic;
    using BattleTech.Network.Client;
    using ZENVORIA.Logging;
    using UnityEngine;

    public class InvocationHandler
    {
        private CombatGameState            combatGameState;
        private MessageCenter              messageCenter;
        private NetworkGameInstance        networkGameInstance;
        /// <summary>
        /// Set by each InvocationStackSequenceCreated message and never cleared here. Its sequence
        /// GUID decides whether a newly arriving invocation must wait.
        /// </summary>
        private InvocationStackSequenceCreated lastRunningInvocation;

        // This list allows us to delay processing of production invocations until
        // all orders they indirectly spawn have finished.
        private List<InvocationMessage> queuedInvocationMessages = new List<InvocationMessage>(4);
        // This list allows us to prevent processing the same invocation more than once, which
        // can happen in some circumstances when the host needs to resend invocations after
        // a disconnect/reconnect.
        private HashSet<string>         previousInvocations      = new HashSet<string>();

        /// <summary>
        /// Marked to be skipped by both the runtime serializer and fastJSON.
        /// </summary>
        [System.NonSerialized]
        [fastJSON.JsonIgnore]
        private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("CombatLog.InvocationHandler");

        /// <summary>
        /// Reads the message center and network instance from the combat state, so both must
        /// already exist when the handler is built.
        /// </summary>
        public InvocationHandler(CombatGameState combatGameState)
        {
            this.combatGameState = combatGameState;
            this.messageCenter   = combatGameState.MessageCenter;
            this.networkGameInstance = combatGameState.BattleTechGame.NetworkGameInstance;
            AddInvocationSubscribers();

            InvocationMessage.Intialize(this);
        }

        /// <summary>
        /// Maps the local team GUID to one of two fixed labels. Any other GUID logs an error and
        /// yields "INVALID".
        /// </summary>
        public string GetMachineID() {
            string teamGuid = combatGameState.LocalPlayerTeamGuid;

            if (teamGuid == "bf40fd39-ccf9-47c4-94a6-061809681140") {
                return "P1TDG";
            }

            if (teamGuid == "757173dd-b4e1-4bb5-9bee-d78e623cc867") {
                return "P2TDG";
            }

            logger.LogError("UNEXPECTED TEAM GUID!");
            return "INVALID";
        }

        public void OnCombatGameDestroyed()
        {
            RemoveInvocationSubscribers();
        }

        /// <summary>
        /// Does nothing while any order is active, so the queue drains only when the stack is idle.
        /// Only the head message is handled per call, so three queued messages need at least three
        /// calls.
        /// </summary>
        public void Update() {
            if (queuedInvocationMessages.Count == 0 || combatGameState.StackManager.IsAnyOrderActive) {
                return;
            }

            logger.Log($"Attempting to dequeue invocation. Current queue count {queuedInvocationMessages.Count}.");

            int countBefore = queuedInvocationMessages.Count;
            int countAfter  = countBefore;

            InvocationMessage message = queuedInvocationMessages[0];
            queuedInvocationMessages.RemoveAt(0);
            GenericInvoke(message);

            countAfter = queuedInvocationMessages.Count;
            // After RemoveAt the count is one lower. It is back to the old value only if something
            // was queued during GenericInvoke, such as the message being queued again.
            if (countAfter == countBefore) {
                logger.LogError("Attempted to dequeue message but the queue count didn't change!");
            }
        }

        private void AddInvocationSubscribers()
        {
            // AllMessages delivers every message type to GenericInvoke, which filters out
            // everything that is not an InvocationMessage.
            this.messageCenter.AddSubscriber(MessageCenterMessageType.AllMessages, new ReceiveMessageCenterMessage(this.GenericInvoke));
            this.messageCenter.AddSubscriber(MessageCenterMessageType.InvocationStackSequenceCreated, new ReceiveMessageCenterMessage(this.InvocationStackSequenceCreated));
        }

        private void RemoveInvocationSubscribers()
        {
            this.messageCenter.RemoveSubscriber(MessageCenterMessageType.AllMessages, new ReceiveMessageCenterMessage(this.GenericInvoke));
            this.messageCenter.RemoveSubscriber(MessageCenterMessageType.InvocationStackSequenceCreated, new ReceiveMessageCenterMessage(this.InvocationStackSequenceCreated));
        }

        private void GenericInvoke(MessageCenterMessage message)
        {
            // Non-invocation messages from the AllMessages subscription end here.
            if (!(message is InvocationMessage invocationMessage)) {
                return;
            }

            logger.LogDebug("[GenericInvoke]");

            // Due to a workaround for an issue in host-side invocation validation host invocations are now net routed
            // in singleplayer games. Both netrouted and "WasNetRouted" need to represent networked invocations and is
            // a transitional state until invocation messages are fed back through isNetRouted when net routed to ensure
            // they are seeded with the correct set of random values and registered for Multiplayer Game Verification
            // regardless of whether or not they originated locally or from the network for netrouted invocations.

            bool netRouted = invocationMessage.IsNetRouted || invocationMessage.WasNetRouted;
            // A non-net-routed invocation still runs, but later it skips reseeding, verification
            // recording and failure reporting.
            if (!netRouted) {
                logger.LogWarning($"Bypassing IsNetRouted for invocation {GetInvocationString(invocationMessage)}");
            }

            bool netGameActive = networkGameInstance.IsNetworkGameActive();
            if (netGameActive)
            {
                // if invocation requires triggering of attacks, movements, etc, then it requires queueing
                StackManager stackManager = combatGameState.StackManager;
                // Queueing needs both an active order and a recorded sequence that is found and
                // not complete. With nothing recorded, GUID -1 is looked up. If no incomplete
                // sequence is found, the invocation runs at once despite the active order.
                if (stackManager.IsAnyOrderActive) {
                    int lastRunningSequenceGuid = -1;
                    if (lastRunningInvocation != null) {
                        lastRunningSequenceGuid = lastRunningInvocation.StackSequence.SequenceGUID;
                        if (logger.IsDebugEnabled) {
                            logger.LogDebug($"grabbed sequenceGUID ({lastRunningSequenceGuid}) from lastRunningInvocation");
                        }
                    }
                    else {
                        logger.LogDebug("lastRunningInvocation not set.");
                    }

                    IStackSequence sequence = stackManager.FindStackSequence(lastRunningSequenceGuid);
                    if (sequence != null && !sequence.IsComplete) {
                        logger.LogWarning($"An active order from an invocation ({GetInvocationString(lastRunningInvocation.InvocationMessage)}) is running. Queueing up {GetInvocationString(invocationMessage)}!");
                        queuedInvocationMessages.Add(invocationMessage);
                        return;
                    }
                    else {
                        logger.LogWarning("An active order is running and an invocation is going to be fired!");
                    }
                }
            }

            if (logger.IsLogEnabled) {
                logger.Log($"Invoking {GetInvocationString(invocationMessage)} @ {System.DateTime.UtcNow.ToString("ddd MMM d yyyy HH:mm:ss")}");
            }

            // This check comes after the queue decision, so a queued message is registered only
            // when Update replays it. The ID is added before Invoke, so an invocation that throws
            // is still treated as processed and a resend is blocked.
            if (previousInvocations.Contains(invocationMessage.InvocationID)) {

                if (DebugBridge.TestToolsEnabled) {
                    DebugBridge.AddFileAppender(logger.Name);
                }

                logger.LogError($"Blocked invocation {invocationMessage.GetType().Name} with ID {invocationMessage.InvocationID} because an invocation with that ID was already processed");
                return;
            }

            previousInvocations.Add(invocationMessage.InvocationID);

            if (netRouted)
            {
                // Don't allow the local game to affect the seed
                this.combatGameState.NetworkRandom.seed = invocationMessage.RandomSeed;
                this.combatGameState.MultiplayerGameVerification.RecordInvocation(invocationMessage);

            }

            bool invokeSucceeded = false;
            // Exceptions are caught so that one failing invocation does not propagate out of the
            // message dispatch. Failure is reported only for net-routed invocations in an active
            // network game.
            try {
                invocationMessage.Invoke(this.combatGameState);
                invokeSucceeded = true;
            } 
            catch (System.Exception e) {
                logger.LogError("An invocation threw an exception!\n" + e);
            }

            if (!invokeSucceeded && netGameActive && netRouted) {
                combatGameState.MultiplayerGameVerification.LastInvocationFailed();
            }
        }

        private void InvocationStackSequenceCreated(MessageCenterMessage message)
        {
            logger.LogDebug("[InvocationStackSequenceCreated]");
            // Unchecked cast. This method is subscribed only to InvocationStackSequenceCreated,
            // and any other message type would throw InvalidCastException.
            lastRunningInvocation = (InvocationStackSequenceCreated) message;
        }

        /// <summary>
        /// Null-tolerant so that log lines can be built even when no message is available.
        /// </summary>
        private string GetInvocationString(InvocationMessage message) {
            if (message == null) {
                return "INVOCATION: INVALID";
            }

            return $"INVOCATION: ID = {message.InvocationID}, type = {message.MessageType}, seed = {message.RandomSeed}, netRouted = {message.IsNetRouted}, wasNetRouted = {message.WasNetRouted}";
        }
    }
}
