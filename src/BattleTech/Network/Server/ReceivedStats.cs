/*
 * Gathers one stats-compare snapshot per client token for a single StatsType and compares each
 * against a chosen source of truth. All stored snapshots share one id, which is set by the first
 * one added. The server token is preferred as the source of truth, then the host client, then the
 * first client. RunComparison ORs the per-client results together, and a NEEDS_DATA flag switches
 * the object into a requesting mode in which existing entries without data can be replaced. The
 * caller accumulates Age through IncreaseAge and sets the timeout flags directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BattleTech.Network.Server
{
	public class ReceivedStats
	{
		public string SERVER_TOKEN = string.Empty;

		public string HOST_CLIENT_TOKEN = string.Empty;

		public string FIRST_CLIENT_TOKEN = string.Empty;

		public int NUM_CLIENTS = 2;

		private int commonID = -1;

		public Dictionary<string, BaseStatsCompare> receivedStatCompares = new Dictionary<string, BaseStatsCompare>();

		public float Age
		{
			get;
			private set;
		}

		public int CommonID
		{
			get
			{
				return this.commonID;
			}
		}

		public StatsType StatsType
		{
			get;
			private set;
		}

		public bool WarnTimeOut
		{
			get;
			set;
		}

		public bool TimedOut
		{
			get;
			set;
		}

		public bool WasFromTrigger
		{
			get;
			private set;
		}

		/// <summary>
		/// If all three tokens are empty, this returns FIRST_CLIENT_TOKEN's empty value, and
		/// GetSourceOfTruth then yields null.
		/// </summary>
		public string SourceOfTruthToken
		{
			get
			{
				if (!string.IsNullOrEmpty(this.SERVER_TOKEN))
				{
					return this.SERVER_TOKEN;
				}
				if (!string.IsNullOrEmpty(this.HOST_CLIENT_TOKEN))
				{
					return this.HOST_CLIENT_TOKEN;
				}
				return this.FIRST_CLIENT_TOKEN;
			}
		}

		public bool AllClientsReported
		{
			get
			{
				if (this.RequestingData)
				{
					// In requesting mode, completeness means every tracked entry has data, not
					// that a certain number of entries exist.
					return this.receivedStatCompares.All((KeyValuePair<string, BaseStatsCompare> x) => x.Value.HasData);
				}
				// With no server token, NUM_CLIENTS entries suffice; otherwise the server's entry
				// is counted too, so NUM_CLIENTS = 2 needs 3 entries.
				return (string.IsNullOrEmpty(this.SERVER_TOKEN) && this.receivedStatCompares.Count == this.NUM_CLIENTS) || this.receivedStatCompares.Count == this.NUM_CLIENTS + 1;
			}
		}

		public bool RequestingData
		{
			get;
			private set;
		}

		public bool DataMatches
		{
			get
			{
				return false;
			}
		}

		public ReceivedStats(StatsType statsType)
		{
			this.StatsType = statsType;
		}

		public bool HasClientReported(string clientToken)
		{
			return this.receivedStatCompares.ContainsKey(clientToken);
		}

		public void IncreaseAge(float deltaTime)
		{
			this.Age += deltaTime;
		}

		public BaseStatsCompare GetSourceOfTruth()
		{
			if (string.IsNullOrEmpty(this.SourceOfTruthToken))
			{
				return null;
			}
			BaseStatsCompare result = null;
			this.receivedStatCompares.TryGetValue(this.SourceOfTruthToken, out result);
			return result;
		}

		public bool ContainsStatsCompare(string clientToken, BaseStatsCompare statsCompare)
		{
			BaseStatsCompare baseStatsCompare = null;
			// Only the id is compared, not the contents.
			return this.receivedStatCompares.TryGetValue(clientToken, out baseStatsCompare) && baseStatsCompare.id == statsCompare.id;
		}

		public void AddStatsCompare(string clientToken, BaseStatsCompare statsCompare, bool wasFromTrigger)
		{
			// A commonID of -1 means unset. A snapshot whose id does not match is logged and not
			// stored.
			if (this.commonID < 0)
			{
				this.commonID = statsCompare.id;
			}
			else if (this.commonID != statsCompare.id)
			{
				Debug.LogError("Tried to add stats compare with non matching ID");
				return;
			}
			if (!this.RequestingData && this.receivedStatCompares.Count != 0 && this.WasFromTrigger != wasFromTrigger)
			{
				Debug.LogError("Inconsistent was from trigger!");
			}
			// Once any snapshot arrives from a trigger, the flag stays true.
			this.WasFromTrigger = (this.WasFromTrigger || wasFromTrigger);
			BaseStatsCompare baseStatsCompare = null;
			// A repeated token is only accepted in requesting mode when the stored entry still
			// lacks data; it then overwrites that entry.
			if (this.receivedStatCompares.TryGetValue(clientToken, out baseStatsCompare))
			{
				if (this.RequestingData && baseStatsCompare.HasData)
				{
					Debug.LogError("Requested data but already got data from this client");
					return;
				}
				if (!this.RequestingData)
				{
					Debug.LogError("Already tracking this client");
					return;
				}
			}
			this.receivedStatCompares[clientToken] = statsCompare;
		}

		public CompareResult RunComparison()
		{
			CompareResult compareResult = CompareResult.OK;
			// The dictionary indexer throws if the source-of-truth token has not reported, so
			// callers need that entry present first.
			BaseStatsCompare baseStatsCompare = this.receivedStatCompares[this.SourceOfTruthToken];
			foreach (KeyValuePair<string, BaseStatsCompare> current in this.receivedStatCompares)
			{
				if (!(current.Key == this.SourceOfTruthToken))
				{
					BaseStatsCompare value = current.Value;
					CompareResult rhs = baseStatsCompare.Compare(value);
					compareResult |= rhs;
				}
			}
			// The flag is recomputed on every run, so a run without NEEDS_DATA leaves requesting
			// mode.
			this.RequestingData = ((compareResult & CompareResult.NEEDS_DATA) == CompareResult.NEEDS_DATA);
			return compareResult;
		}

		public override string ToString()
		{
			string text = string.Empty;
			foreach (KeyValuePair<string, BaseStatsCompare> current in this.receivedStatCompares)
			{
				text = text + current.Key + ", ";
			}
			return string.Format("Type = {0}, CommonID = {1}, Age = {2}, AllCientsReported = {3}, RequestingData = {4}, Keys = {5}", new object[]
			{
				this.StatsType,
				this.CommonID,
				this.Age,
				this.AllClientsReported,
				this.RequestingData,
				text
			});
		}
	}
}
