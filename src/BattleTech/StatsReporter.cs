using System.Collections.Generic;
using ZENVORIA.Logging;

namespace BattleTech
{
    /// <summary>
    /// Base of the reporters that snapshot one part of the combat state for comparing two
    /// players' games (desync checks): on each of its trigger messages the reporter builds a report
    /// (OnTrigger) and keeps it with the others of its type.
    /// </summary>
    public abstract class StatsReporter
    {
        protected static readonly ILog reporterLogger = Logger.GetLogger("CombatLog.StatsReporter");

        private readonly List<BaseStatsCompare> reports = new List<BaseStatsCompare>();
        private bool subscribed;

        protected StatsReporter(GameInstance gameInstance, StatsType statsType)
        {
            this.GameInstance = gameInstance;
            this.StatsType = statsType;
        }

        public GameInstance GameInstance { get; private set; }

        public StatsType StatsType { get; private set; }

        public List<BaseStatsCompare> Reports
        {
            get { return this.reports; }
        }

        public BaseStatsCompare LastReport
        {
            get { return this.reports.Count > 0 ? this.reports[this.reports.Count - 1] : null; }
        }

        /// <summary>
        /// The messages that make this reporter take a snapshot.
        /// </summary>
        protected abstract MessageCenterMessageType[] AutoMessageTriggers { get; }

        protected abstract BaseStatsCompare OnTrigger(MessageCenterMessage message);

        protected MultiStatsCompare NewMultiStatsCompare()
        {
            return new MultiStatsCompare();
        }

        public void Subscribe(bool subscribe)
        {
            if (this.subscribed == subscribe || this.GameInstance == null || this.GameInstance.MessageCenter == null)
            {
                return;
            }
            this.subscribed = subscribe;
            MessageCenterMessageType[] triggers = this.AutoMessageTriggers;
            for (int i = 0; i < triggers.Length; i++)
            {
                this.GameInstance.MessageCenter.Subscribe(triggers[i], this.OnMessage, subscribe);
            }
        }

        /// <summary>
        /// Takes a snapshot now, as a trigger message would.
        /// </summary>
        public BaseStatsCompare Trigger(MessageCenterMessage message)
        {
            BaseStatsCompare report = this.OnTrigger(message);
            if (report != null)
            {
                this.reports.Add(report);
            }
            return report;
        }

        public void ClearReports()
        {
            this.reports.Clear();
        }

        private void OnMessage(MessageCenterMessage message)
        {
            this.Trigger(message);
        }
    }
}
