/*
 * Collects the invocations seen between turn-actor activations into one lazily created
 * StatsCompare. RecordInvocation adds the ID, message type and random seed under a running index.
 * OnTrigger hands the accumulated compare out and clears it, so the next recording starts a new
 * compare with the index back at 0.
 */
using System;
using BattleTech;

namespace BattleTech
{
    /// <summary>
    /// Reports how many Invocations where invoked each turn
    /// </summary>
    public class InvocationHandlerStatsReporter : StatsReporter
    {
        /// <summary>
        /// Null between triggers, and created on first use by CreateStatsCompare.
        /// </summary>
        private StatsCompare statsCompare;
        private int numRecorded;

        public InvocationHandlerStatsReporter(GameInstance gameInstance) : base(gameInstance, StatsType.INVOCATION_HANDLER) { }

        override protected MessageCenterMessageType[] AutoMessageTriggers
        {
            get
            {
                return new MessageCenterMessageType[] { MessageCenterMessageType.OnTurnActorActivate };
            }
        }

        protected override BaseStatsCompare OnTrigger(MessageCenterMessage message)
        {
            // Don't create report if the game instance is not valid
            if (GameInstance == null || GameInstance.Combat == null)
            {
                return null;
            }
            // Creating the compare here means one exists even when nothing was recorded, so a
            // placeholder entry is reported instead of nothing.
            CreateStatsCompare();
            if (statsCompare.data.Count <= 0)
            {
                statsCompare.AddData("No Invocatiosn invoked", "No Invocatiosn invoked");
            }

            StatsCompare rStatsCompare = statsCompare;
            ClearStatsCompare();

            return rStatsCompare;
        }

        public void RecordInvocation(InvocationMessage invocation)
        {
            CreateStatsCompare();
            statsCompare.AddData(string.Format("Invocation {0} ID", numRecorded), invocation.InvocationID);
            statsCompare.AddData(string.Format("Invocation {0} MessageType", numRecorded), invocation.MessageType);
            statsCompare.AddData(string.Format("Invocation {0} RandomSeed", numRecorded), invocation.RandomSeed);
            numRecorded++;
        }

        /// <summary>
        /// Needs a RecordInvocation since the last trigger, because statsCompare is not created
        /// here. It tags the newest entry: after two recordings numRecorded is 2, so "Invocation 1"
        /// is marked FAILED.
        /// </summary>
        public void LastInvocationFailed()
        {
            statsCompare.AddData(string.Format("Invocation {0}", numRecorded - 1), "FAILED");
        }

        private void CreateStatsCompare()
        {
            if (statsCompare != null)
            {
                return;
            }

            statsCompare = new StatsCompare();
            statsCompare.SetGUID("Net Routed Invocations");
            numRecorded = 0;
        }

        private void ClearStatsCompare()
        {
            statsCompare = null;
        }

    }
}
