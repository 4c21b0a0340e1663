/*
 * Runs the client side of the desync check for one combat. Each stats reporter keeps its own list
 * of snapshots, and the shared sent set records which of them have been handed to the server.
 * Snapshots go out in three ways: unsent ones are pushed when a turn actor activates or an
 * encounter begins, the server can force a new one with TRIGGER_COMPARE, and it can ask for a
 * stored one again with STATS_COMPARE. DATA_OK removes the sent snapshots from both the reporters'
 * lists and the sent set. Nothing reaches the server until Subscribe(true) has been called and the
 * game reports an active network session.
 */
using System.Collections.Generic;
using BattleTech.Network.Client;
using BattleTech.Network.Models.Messages;
using ZENVORIA.Logging;

namespace BattleTech
{
    /// <summary>
    /// The client's side of the desync check in a network combat: one stats reporter per
    /// StatsType snapshots the combat on its trigger messages, each new snapshot goes to the
    /// server (hash only), and the server's answers are handled here: TRIGGER_COMPARE takes a
    /// snapshot now (moving the id counter on when asked), STATS_COMPARE asks for the full data
    /// of one snapshot, DATA_OK drops the snapshots already matched.
    /// </summary>
    public class MultiplayerGameVerification
    {
        private static readonly ILog logger = Logger.GetLogger("GameVerificationModule");

        private readonly CombatGameState combat;
        /// <summary>
        /// Keyed by StatsType, so AddReporter keeps one reporter per type and a later one replaces
        /// an earlier one. HandleMessage chooses its reporter through this key.
        /// </summary>
        private readonly Dictionary<StatsType, StatsReporter> reporters = new Dictionary<StatsType, StatsReporter>();
        /// <summary>
        /// Also kept in its own field, outside the dictionary, so RecordInvocation and
        /// LastInvocationFailed can reach this reporter without a lookup.
        /// </summary>
        private readonly InvocationHandlerStatsReporter invocationReporter;
        /// <summary>
        /// Holds the snapshots already passed to Send. OnReportTrigger skips them, and DATA_OK
        /// takes them out again.
        /// </summary>
        private readonly HashSet<BaseStatsCompare> sent = new HashSet<BaseStatsCompare>();
        /// <summary>
        /// Stops the reporters and the two triggers from being subscribed twice.
        /// </summary>
        private bool subscribed;

        public MultiplayerGameVerification(CombatGameState combat)
        {
            this.combat = combat;
            GameInstance game = combat.BattleTechGame;
            this.invocationReporter = new InvocationHandlerStatsReporter(game);
            this.AddReporter(new MechStatsReporter(game));
            this.AddReporter(new TurnDirectorStatsReporter(game));
            this.AddReporter(new NetworkRandomStatsReporter(game));
            this.AddReporter(new AttackDirectorStatsReporter(game));
            this.AddReporter(this.invocationReporter);
            this.AddReporter(new CombatGameConstantsReporter(game));
        }

        /// <summary>
        /// Whether this client is in a network game; only then are snapshots taken and sent.
        /// </summary>
        public bool IsActive
        {
            get
            {
                GameInstance game = this.combat.BattleTechGame;
                return game != null && game.NetworkGameInstance != null && game.NetworkGameInstance.IsNetworkGameActive();
            }
        }

        /// <summary>
        /// Starts (or stops) the reporters' automatic snapshots. The reporters subscribe first, so
        /// their snapshots of a message exist when this sends them on.
        /// </summary>
        public void Subscribe(bool subscribe)
        {
            // If MessageCenter is null, subscribed stays unchanged, so a later call can try again.
            if (this.subscribed == subscribe || this.combat.MessageCenter == null)
            {
                return;
            }
            this.subscribed = subscribe;
            foreach (StatsReporter reporter in this.reporters.Values)
            {
                reporter.Subscribe(subscribe);
            }
            // At these two moments every snapshot not yet in sent is pushed to the server.
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.OnTurnActorActivate, this.OnReportTrigger, subscribe);
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.OnEncounterBegin, this.OnReportTrigger, subscribe);
        }

        public void RecordInvocation(InvocationMessage invocation)
        {
            this.invocationReporter.RecordInvocation(invocation);
        }

        public void LastInvocationFailed()
        {
            this.invocationReporter.LastInvocationFailed();
        }

        public void HandleMessage(StatsCompareNetworkMessage message)
        {
            StatsReporter reporter;
            // A message for a type with no reporter is logged and ignored.
            if (!this.reporters.TryGetValue(message.StatsCompareType, out reporter))
            {
                logger.LogError("No stats reporter for " + message.StatsCompareType);
                return;
            }
            switch (message.Payload)
            {
                case StatsCompareNetworkMessage.PayloadType.TRIGGER_COMPARE:
                    // The id counter is reset before Trigger runs, so whatever Trigger creates
                    // already sees the new counter.
                    if (message.ResetIDs)
                    {
                        BaseStatsCompare.SetNextID(message.NewID);
                    }
                    // Triggered with no message. A null result means there is nothing to send.
                    BaseStatsCompare report = reporter.Trigger(null);
                    if (report != null)
                    {
                        this.Send(reporter.StatsType, report, true);
                    }
                    break;

                case StatsCompareNetworkMessage.PayloadType.STATS_COMPARE:
                    // The snapshot sent back is the one stored by the reporter, matched by id, not
                    // the object carried in the message. If the message has no snapshot, the log
                    // shows id -1.
                    BaseStatsCompare requested = this.FindReport(reporter, message.StatsCompare);
                    if (requested == null)
                    {
                        logger.LogError("Server asked for data of unknown " + message.StatsCompareType + " snapshot " + (message.StatsCompare == null ? -1 : message.StatsCompare.id));
                        return;
                    }
                    // IncludeData is called on the stored snapshot before it is resent. The
                    // server's WasFromTrigger flag is echoed back unchanged.
                    requested.IncludeData(false);
                    this.Send(reporter.StatsType, requested, message.WasFromTrigger);
                    break;

                case StatsCompareNetworkMessage.PayloadType.DATA_OK:
                    // The predicate both tests and removes: sent.Remove returns true only for
                    // members. For example, Reports [A,B,C] with sent {A,B} becomes Reports [C]
                    // with sent {}.
                    reporter.Reports.RemoveAll(x => this.sent.Remove(x));
                    break;
            }
        }

        private void AddReporter(StatsReporter reporter)
        {
            this.reporters[reporter.StatsType] = reporter;
        }

        /// <summary>
        /// A linear scan that returns the first snapshot with the same id. It returns null for a
        /// null request or when no id matches.
        /// </summary>
        private BaseStatsCompare FindReport(StatsReporter reporter, BaseStatsCompare asked)
        {
            if (asked == null)
            {
                return null;
            }
            List<BaseStatsCompare> reports = reporter.Reports;
            for (int i = 0; i < reports.Count; i++)
            {
                if (reports[i].id == asked.id)
                {
                    return reports[i];
                }
            }
            return null;
        }

        /// <summary>
        /// The message itself is not read. Every reporter's unsent snapshots go out with
        /// fromTrigger false.
        /// </summary>
        private void OnReportTrigger(MessageCenterMessage message)
        {
            foreach (StatsReporter reporter in this.reporters.Values)
            {
                List<BaseStatsCompare> reports = reporter.Reports;
                for (int i = 0; i < reports.Count; i++)
                {
                    if (!this.sent.Contains(reports[i]))
                    {
                        this.Send(reporter.StatsType, reports[i], false);
                    }
                }
            }
        }

        private void Send(StatsType statsType, BaseStatsCompare report, bool fromTrigger)
        {
            // The snapshot is marked as sent before the activity and connection checks. A snapshot
            // taken while offline is therefore not offered again by OnReportTrigger.
            this.sent.Add(report);
            if (!this.IsActive)
            {
                return;
            }
            ConnectionController connection = this.combat.BattleTechGame.NetworkGameInstance.ConnectionController;
            if (connection == null || !connection.IsConnected())
            {
                return;
            }
            // Round, phase and seed are stamped on every send, so a resend carries the values
            // current at that moment.
            report.currentRound = this.combat.TurnDirector.CurrentRound;
            report.currnetPhase = this.combat.TurnDirector.CurrentPhase;
            report.currentSeed = this.combat.NetworkRandom.seed;
            // The hash is generated only once. A resent snapshot keeps its first hash.
            if (report.dataHash == null)
            {
                report.GenerateHash();
            }
            // CreateMessage fills in the player id and tokens of the active strategy. The same
            // STATS_COMPARE payload type is used for the reply to a data request.
            StatsCompareNetworkMessage message = connection.CreateMessage<StatsCompareNetworkMessage>();
            message.Payload = StatsCompareNetworkMessage.PayloadType.STATS_COMPARE;
            message.StatsCompareType = statsType;
            message.StatsCompare = report;
            message.WasFromTrigger = fromTrigger;
            connection.SendMessage(message);
        }
    }
}
