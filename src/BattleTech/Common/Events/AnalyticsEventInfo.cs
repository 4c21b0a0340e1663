/*
 * Holds one analytics event together with the session, account and device data sent with it.
 * Free-form name/value pairs go into values, while StartType and EndType stay null unless the
 * event marks a session edge. Before saving, CacheClientTime should run so ClientTime survives as
 * text, and UnCacheClientTime should run after loading to restore it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BattleTech.Common.Services;

namespace BattleTech.Common.Events
{
    /// <summary>
    /// One analytics event as BattleTechAnalyticsAPI queues, saves and sends it. A session start or
    /// end event carries only StartType / EndType; other events a name and values.
    /// CacheClientTime / UnCacheClientTime keep ClientTime as round-trip text across a save.
    /// </summary>
    public class AnalyticsEventInfo
    {
        public AnalyticsEventInfo()
        {
            // Starting with an empty dictionary lets ToString, and callers that add pairs, work on
            // a fresh event without a null check.
            this.values = new Dictionary<string, string>();
        }

        public string EventName { get; set; }

        public Dictionary<string, string> values;

        public SessionStartType? StartType { get; set; }

        public SessionEndType? EndType { get; set; }

        public float? FloatValue { get; set; }

        public DateTime ClientTime { get; set; }

        public string CachedClientTime { get; set; }

        public Guid SessionID { get; set; }

        public int SessionNum { get; set; }

        public string PRILALIOId { get; set; }

        public string UserId { get; set; }

        public string Universe { get; set; }

        public string ApplicationVersion { get; set; }

        public string IP { get; set; }

        public int Platform { get; set; }

        public int DeviceType { get; set; }

        public string DeviceName { get; set; }

        public string OperatingSystem { get; set; }

        /// <summary>
        /// Guid.Empty is the default of an unset Guid, so an event whose session was never assigned
        /// reports false.
        /// </summary>
        public bool SessionIDValid
        {
            get { return this.SessionID != Guid.Empty; }
        }

        public string SessionIDString
        {
            get { return this.SessionID.ToString(); }
        }

        public void CacheClientTime()
        {
            // The "o" format keeps full tick precision and the DateTimeKind, so a UTC time gains a
            // trailing Z and parses back to the same Kind.
            this.CachedClientTime = this.ClientTime.ToString("o", CultureInfo.InvariantCulture);
        }

        public void UnCacheClientTime()
        {
            DateTime parsed;
            // RoundtripKind restores the Kind written by "o". Empty or unparsable text leaves
            // ClientTime as it was.
            if (!string.IsNullOrEmpty(this.CachedClientTime) && DateTime.TryParse(this.CachedClientTime, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out parsed))
            {
                this.ClientTime = parsed;
            }
            // Cleared in both branches so an old cached text is never applied a second time.
            this.CachedClientTime = null;
        }

        public override string ToString()
        {
            // Gives "k1=v1, k2=v2", or an empty string when values has no pairs.
            string pairs = string.Join(", ", this.values.Select(kvp => kvp.Key + "=" + kvp.Value));
            // A null StartType, EndType or FloatValue formats as empty text.
            return string.Format("Event '{0}' start={1} end={2} value={3} session={4}#{5} time={6:o} account={7} user={8} [{9}]",
                this.EventName, this.StartType, this.EndType, this.FloatValue, this.SessionID, this.SessionNum, this.ClientTime, this.PRILALIOId, this.UserId, pairs);
        }
    }
}
