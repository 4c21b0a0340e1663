/*
 * Collects game stats of each type that the connected clients report, matches the reports by a
 * shared ID and compares them once all clients have reported. Records wait in statsWaitingForMatch
 * until complete. When a comparison needs more detail, its record moves to
 * statComparesRequestingData and each client is asked for full data, which comes back flagged
 * HasData and is matched to that record. Update must be called regularly to age pending records
 * and drop those that time out. Mismatches can be written as HTML reports, matches get a DATA_OK
 * reply, and manual or server triggers ask all clients for stats, capped per type.
 */
using System;
using System.Collections.Generic;
using BattleTech.Common.Remote;
using BattleTech.Network.Server.Sessions;
using ZENVORIA.Logging;
using Newtonsoft.Json;
using BattleTech.Network.Models.Messages;
using UnityEngine;

namespace BattleTech.Network.Server {
	public class StatsComparer {
		/// <summary>
		/// Used by GetDateTimeString for log timestamps: abbreviated weekday and month, day, year
		/// and 24-hour time, in UTC.
		/// </summary>
		public const string LOGGER_DATE_TIME_FORMAT = "ddd MMM d yyyy HH:mm:ss";

		static ILog log = Logger.GetLogger("CombatLog.ServerStatsCompare");
		private readonly INetworkSessionManager sessionManager;	

		public StatsComparer(INetworkSessionManager sessionManager) {
			this.sessionManager = sessionManager;
			// Builds the empty per-type lists and zero trigger counts. HandleStatsComparePayload
			// indexes these by type without checks, so this must run first.
			ResetSystem();
		}

		/// <summary>
		/// Record ages are summed from the deltaTime passed to Update, so these thresholds are in
		/// its units.
		/// </summary>
		private const float RECEIVED_STATS_TIMEOUT_WARNING = 45f;
		private const float RECEIVED_STATS_TIMEOUT_ERROR = 90f;
		/// <summary>
		/// TriggerReport refuses only once the count exceeds this. With counts starting at 0, a
		/// type can be triggered four times (at counts 0, 1, 2 and 3) before it is blocked until
		/// its count is reset.
		/// </summary>
		private const int NUMBER_OF_ALLOWED_TRIGGERS = 3;

		/// <summary>
		/// Largest CommonID seen. Trigger messages hand out highestID + 100 as the clients' new ID.
		/// </summary>
		private int highestID = 0;
		/// <summary>
		/// Token of the first client that sent stats, copied into each new record.
		/// </summary>
		private string firstClientToken = null;
		/// <summary>
		/// Set by ResetSystem; stays empty if no session is host at that time.
		/// </summary>
		private string hostClient = string.Empty;
		private Dictionary<StatsType, int> numberOfRequestDataTriggers = new Dictionary<StatsType, int>();
		private Dictionary<StatsType, List<ReceivedStats>> statsWaitingForMatch = new Dictionary<StatsType, List<ReceivedStats>>();
		private Dictionary<StatsType, List<ReceivedStats>> statComparesRequestingData = new Dictionary<StatsType, List<ReceivedStats>>();

		private ReceivedStats CreateReceivedStats(StatsType statsType) {
			return new ReceivedStats(statsType) {
				HOST_CLIENT_TOKEN = this.hostClient,
				FIRST_CLIENT_TOKEN = this.firstClientToken
			};
		}

		public void Update(float deltaTime) {
			// With false, records that time out in either container are cleaned as errors instead
			// of being re-requested or re-triggered.
			const bool triggerReportOnTimeout = false;
			HandleTimeoutsForContainer(statsWaitingForMatch, deltaTime, triggerReportOnTimeout);
			HandleTimeoutsForContainer(statComparesRequestingData, deltaTime, false);
		}

		private void HandleTimeoutsForContainer(Dictionary<StatsType, List<ReceivedStats>> container, float deltaTime, bool triggerReportOnTimeout) {
			foreach (var kvp in container) {
				StatsType type = kvp.Key;
				List<ReceivedStats> list = kvp.Value;
				// loop is backwards of the removals are handled correctly
				for (int i = list.Count - 1; i >= 0; i--) {
					ReceivedStats statCounter = list[i];
					statCounter.IncreaseAge(deltaTime);
					// In this else-if chain, a record that passes both thresholds in one tick only
					// gets the warning; the timeout is handled on the next tick. Example: age 40
					// plus a delta of 55 gives 95, which sets WarnTimeOut now and TimedOut on the
					// next Update.
					if (statCounter.Age >= RECEIVED_STATS_TIMEOUT_WARNING && !statCounter.WarnTimeOut) {
						statCounter.WarnTimeOut = true;
						Warning(String.Format("WARNING delayed stats detected: {0} @ {1}", statCounter.ToString(), GetDateTimeString()));
					} else if (statCounter.Age >= RECEIVED_STATS_TIMEOUT_ERROR && !statCounter.TimedOut) {
						statCounter.TimedOut = true;
						Error(String.Format("ERROR stats timed out: {0} @ {1}", statCounter.ToString(), GetDateTimeString()));
						if (triggerReportOnTimeout) {
							if (statCounter.WasFromTrigger) {
								RequestFullData(type, statCounter);
							} else {
								TriggerReport(true);
							}
						} else {
							Clean(type, statCounter, true);
						}
					}
				}
			}
		}

		public void HandleMessage(StatsCompareNetworkMessage message) {
			if (message.Payload == StatsCompareNetworkMessage.PayloadType.TRIGGER_COMPARE) {
				Log("Triggering Manual Compare @ " + GetDateTimeString());
				// A client-sent trigger re-triggers only that message's stats type and does not
				// reset IDs.
				HandleTriggerPayload(message);
			} else {
				HandleStatsComparePayload(message);
			}
		}

		public void ServerTriggeredStatsCompare() {
			// Triggers every stats type, each still subject to its own trigger cap.
			TriggerReport(false);
		}

		private void HandleTriggerPayload(StatsCompareNetworkMessage message) {
			this.TriggerReport(message.StatsCompareType, false);
		}

		private void HandleStatsComparePayload(StatsCompareNetworkMessage message) {
			StatsType compareType = message.StatsCompareType;
			BaseStatsCompare baseCompare = message.StatsCompare;

			ReceivedStats statsCompare = null;

			// Only the first stats message ever received sets this; later ones from other clients
			// don't overwrite it.
			if (String.IsNullOrEmpty(firstClientToken)) {
				firstClientToken = message.ClientToken;
			}

			// A report with HasData answers a full-data request, so it must belong to a record
			// already waiting for data. Plain reports are matched by ID or start a new record.
			if (baseCompare.HasData) {
				ReceivedStats needDataStats = null;
				List<ReceivedStats> requestingData = statComparesRequestingData[compareType];
				for (int i = 0; i < requestingData.Count; i++) {
					needDataStats = requestingData[i];
					// ContainsStatsCompare decides whether this client's data belongs to that
					// pending record.
					if (needDataStats.ContainsStatsCompare(message.ClientToken, baseCompare)) {
						statsCompare = needDataStats;
						break;
					}
				}

			} else {
				ReceivedStats waitingForMatch = null;
				List<ReceivedStats> waitingForList = statsWaitingForMatch[compareType];
				for (int i = 0; i < waitingForList.Count; i++) {
					waitingForMatch = waitingForList[i];
					if (waitingForMatch.CommonID == baseCompare.id) {
						statsCompare = waitingForMatch;
						break;
					}
				}

				// The first report for an ID creates the record that later reports with the same
				// ID join.
				if (statsCompare == null) {
					statsCompare = CreateReceivedStats(compareType);
					waitingForList.Add(statsCompare);
				}
			}

			// Only the HasData path can get here, when no record asked for that data. ResetSystem
			// then drops all pending records of every type.
			if (statsCompare == null) {
				Error("System error. Unable to find record to process.");
				ResetSystem();
				return;
			}

			// Updated from the record's CommonID before this client's report is added to it.
			highestID = Mathf.Max(statsCompare.CommonID, highestID);


			Debug(String.Format("Received stats from {0} for type {1} @ {2}", message.PlayerID, statsCompare.StatsType, GetDateTimeString()));
			statsCompare.AddStatsCompare(message.ClientToken, baseCompare, message.WasFromTrigger);

			if (!statsCompare.AllClientsReported) {
				// still waiting for the others.
				return;
			}

			if (statsCompare.WarnTimeOut) {
				Warning("running comparison after warn time out.");
			} else if (statsCompare.TimedOut) {
				Warning("received stats after a time out. ignoring (cause we forced a comparision).");
			}

			CompareResult result = statsCompare.RunComparison();

			if (result == CompareResult.OK) {
				Log("CLEANING WITH RESULTS OK");
				// Cleans the record, resets this type's trigger count and tells each reporting
				// client that its data matched.
				SendDataOK(compareType, statsCompare);
				return;
			}

			// Every flag except COMPARISON_ERROR. Example: a result of only COMPARISON_ERROR masks
			// to 0 and the record is dropped. COMPARISON_ERROR with NEEDS_DATA masks to
			// NEEDS_DATA, so the code logs the warning below and goes on to request data.
			const CompareResult ERROR_MASK = ~CompareResult.COMPARISON_ERROR;
			if ((result & ERROR_MASK) == 0) {
				Error("There was an error comparing the data. Clearing this comparison. (1)");
				Clean(compareType, statsCompare, true);
				return;
			}

			if ((result & CompareResult.COMPARISON_ERROR) == CompareResult.COMPARISON_ERROR) {
				Warning("There was an error with the comparison system");
			}

			if ((result & CompareResult.NEEDS_DATA) == CompareResult.NEEDS_DATA) {
				// A record that already asked for full data and still needs more is dropped
				// instead of being asked again, so each record requests data at most once.
				if (statsCompare.RequestingData && statsCompare.AllClientsReported) {
					Error("Error keeping track of records. Clearing this comparison (2)");
					Clean(compareType, statsCompare, true);
					return;
				}

				RequestFullData(compareType, statsCompare);
				return;
			}

			// Any other flagged result is a mismatch: it is reported, the record is dropped, and
			// this type's trigger count goes back to zero.
			DoReport(statsCompare);
			Clean(compareType, statsCompare, false);
			ResetTriggerCount(compareType);
		}

		private void ResetSystem() {
			// The first host session found is used.
			foreach (NetworkSession session in sessionManager.GetSessions()) {
				if (session.PlayerInfo.IsHost) {
					hostClient = session.ClientToken;
					break;
				}
			}
			// Replacing the lists discards every pending record of every type.
			foreach (StatsType type in Enum.GetValues(typeof(StatsType))) {
				statComparesRequestingData[type] = new List<ReceivedStats>();
				statsWaitingForMatch[type] = new List<ReceivedStats>();
				ResetTriggerCount(type);
			}
		}

		private void TriggerReport(bool resetID) {
			foreach (StatsType type in Enum.GetValues(typeof(StatsType))) {
				TriggerReport(type, resetID);
			}
		}

		private void TriggerReport(StatsType statsType, bool resetID) {
			int numberOfTimes = numberOfRequestDataTriggers[statsType];

			if (numberOfTimes > NUMBER_OF_ALLOWED_TRIGGERS) {
				return;
			}

			numberOfTimes++;
			numberOfRequestDataTriggers[statsType] = numberOfTimes;

			// Every current session gets the trigger, not only those that reported before.
			foreach (NetworkSession session in sessionManager.GetSessions()) {
				StatsCompareNetworkMessage message = session.CreateMessage<StatsCompareNetworkMessage>();
				message.Payload = StatsCompareNetworkMessage.PayloadType.TRIGGER_COMPARE;
				message.StatsCompareType = statsType;
				message.ResetIDs = resetID;
				// Example: with highestID 42, every client gets NewID 142.
				message.NewID = highestID + 100;
				session.SendMessage(message);
			}
		}

		private void ResetTriggerCount(StatsType statsType) {
			numberOfRequestDataTriggers[statsType] = 0;
		}

		private void DoReport(ReceivedStats statsComparer) {
			string sourceOfTruthClientToken = statsComparer.SourceOfTruthToken;
			BaseStatsCompare sourceOfTruthCompare = statsComparer.GetSourceOfTruth();
			if (sourceOfTruthCompare == null) {
				Error("Source of truth not found. Can't run report");
				return;
			}

			int round = sourceOfTruthCompare.currentRound;
			int phase = sourceOfTruthCompare.currnetPhase;
			int seed = sourceOfTruthCompare.currentSeed;

			StatsCompareResult statsCompareResult = new StatsCompareResult(statsComparer.Age);

			// The source of truth is added first and skipped in the loop, so it appears once and
			// ahead of the other clients.
			statsCompareResult.AddClientData(sourceOfTruthClientToken, sourceOfTruthCompare);

			foreach (KeyValuePair<string, BaseStatsCompare> comparer in statsComparer.receivedStatCompares) {
				if (comparer.Key == sourceOfTruthClientToken) {
					continue;
				}
				statsCompareResult.AddClientData(comparer.Key, comparer.Value);
			}


			// Both files are named from round, phase, seed and stats type; for example, round 3,
			// phase 1 and seed 7 give "3_1_7_" plus the type name. The second file adds
			// "_ERRORS_ONLY" and is rendered with ToHTMLString(true).
			if (DebugBridge.WriteDesyncHTMLFiles) {
				DebugBridge.WriteStringToDumpBoxFile(String.Format("{0}_{1}_{2}_{3}", round, phase, seed, statsComparer.StatsType.ToString()), ".html", statsCompareResult.ToHTMLString(false));

				DebugBridge.WriteStringToDumpBoxFile(String.Format("{0}_{1}_{2}_{3}_ERRORS_ONLY", round, phase, seed, statsComparer.StatsType.ToString()), ".html", statsCompareResult.ToHTMLString(true));
			}
		}

		private void RequestFullData(StatsType compareType, ReceivedStats statsCompaer) {
			// Moves the record out of whichever list holds it and into statComparesRequestingData,
			// where HasData replies look for it.
			Clean(compareType, statsCompaer);

			statComparesRequestingData[compareType].Add(statsCompaer);

			// send out the request.
			foreach (KeyValuePair<string, BaseStatsCompare> kvp in statsCompaer.receivedStatCompares) {
				// Clients whose session has ended are skipped; GetSession logs an error for each.
				NetworkSession session = sessionManager.GetSession(kvp.Key);
				if (session == null) {
					continue;
				}
				StatsCompareNetworkMessage message = session.CreateMessage<StatsCompareNetworkMessage>();
				// Each client is sent back the report it sent.
				message.StatsCompare = kvp.Value;
				message.Payload = StatsCompareNetworkMessage.PayloadType.STATS_COMPARE;
				message.StatsCompareType = compareType;
				session.SendMessage(message);
			}

		}

		private void SendDataOK(StatsType compareType, ReceivedStats statsCompaer) {
			Clean(compareType, statsCompaer);
			ResetTriggerCount(compareType);

			// Only the clients that reported into this record are told, and those whose session
			// has ended are skipped.
			foreach (KeyValuePair<string, BaseStatsCompare> kvp in statsCompaer.receivedStatCompares) {
				NetworkSession session = sessionManager.GetSession(kvp.Key);
				if (session == null) {
					continue;
				}
				StatsCompareNetworkMessage message = session.CreateMessage<StatsCompareNetworkMessage>();
				message.Payload = StatsCompareNetworkMessage.PayloadType.DATA_OK;
				message.StatsCompareType = compareType;
				session.SendMessage(message);
			}
		}

		/// <summary>
		/// Looks in statsWaitingForMatch first, then in statComparesRequestingData, and removes the
		/// record from the first list that holds it. wasError only adds error logging.
		/// </summary>
		private void Clean(StatsType compareType, ReceivedStats statsCompare, bool wasError = false) {
			if (wasError) {
				Error(String.Format("Clearning stats {0} due to error", statsCompare.ToString()));
			}
			List<ReceivedStats> list = statsWaitingForMatch[compareType];
			if (list.Contains(statsCompare)) {
				if (wasError) {
					Error("removing stats compare from 'statsWaitingForMatch'");
				}
				list.Remove(statsCompare);
				return;
			}

			list = statComparesRequestingData[compareType];
			if (list.Contains(statsCompare)) {
				if (wasError) {
					Error("removing stats compare from 'statComparesRequestingData'");
				}
				list.Remove(statsCompare);
				return;
			}

			// Reached when the record is in neither list, for example when it was already cleaned.
			Error("Unable to clean stats compare!");
		}

		private string GetDateTimeString() {
			return DateTime.UtcNow.ToString(LOGGER_DATE_TIME_FORMAT);
		}

		/// <summary>
		/// These thin wrappers send to the CombatLog.ServerStatsCompare logger at each level.
		/// </summary>
		private void Log(string thing) {
			log.Log(thing);
		}
		private void Debug(string thing) {
			log.LogDebug(thing);
		}
		private void Warning(string thing) {
			log.LogWarning(thing);
		}
		private void Error(string thing) {
			log.LogError(thing);
		} 
	}
}
