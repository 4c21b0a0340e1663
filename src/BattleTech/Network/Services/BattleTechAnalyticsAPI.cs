/*
 * Collects gameplay analytics events, stamps each with version, device, profile and session data,
 * and sends them one at a time through the prilalioAnalytics client. ReportEvent queues an event
 * and RequestNext moves the head of the queue into activeRequestInfo when the internet is up and
 * nothing is in flight. OnAnalyticsResponse then clears that slot and continues, or retries the
 * same event. Message-center subscriptions made in Init drive the login, account, combat and
 * shutdown reports. Unsent events are written to PlayerPrefs on shutdown and merged back ahead of
 * newer events when the next session starts.
 */
using BattleTech.CombatAnalytics;
using BattleTech.Common.Events;
using BattleTech.Common.Models;
using BattleTech.Common.Services;
using BattleTech.Save;
using BattleTech.Save.Profiles;
using ZENVORIA.Logging;
using ZENVORIA.Scripting.Attributes;
using ZENVORIA.Util;
using Newtonsoft.Json;
using Steamworks;
using System;
using System.Collections.Generic;
using static System.Convert;
using System.Text;
using UnityEngine;

namespace BattleTech.Network.Services {
    /// <summary>
    /// Exposed to the scripting layer under the name "Analytics"; the static bindings at the end
    /// reach the live instance through BattleTechAPI.Analytics.
    /// </summary>
    [ScriptBinding(Name = "Analytics")]
    public class BattleTechAnalyticsAPI : IDisposable {
        /// <summary>
        /// PlayerPrefs key, not a file path, under which unsent events are stored as Base64 text.
        /// </summary>
        private const string AnalyticsSaveName = "analytics.sav";
        /// <summary>
        /// Failed responses are retried until errorCount exceeds this, so the fourth error since
        /// the last reset drops the event.
        /// </summary>
        private const int MAX_ERRORS = 3;
        /// <summary>
        /// PlayerPrefs key for the session counter, so the count carries over between launches.
        /// </summary>
        private const string SESSION_NUMBER_KEY = "AnalyticsSessionNumber";
        private MessageCenter messageCenter;
        private ProfileManager profileManager;
        private BattleTechCombatAnalytics combatAnalytics;

        private string productVersion;
        /// <summary>
        /// Time.realtimeSinceStartup captured at session start; ReportSessionEnd subtracts it to
        /// get the session length in seconds.
        /// </summary>
        private float realtimeStart;

        /// <summary>
        /// Stays Guid.Empty until ReportSessionStart assigns it, and SessionStarted tests exactly
        /// that.
        /// </summary>
        private Guid SessionID;
        /// <summary>
        /// Cache for SessionNumber; null means PlayerPrefs has not been read yet.
        /// </summary>
        private int? currentSessionNumber = null;
        private int errorCount = 0;
        /// <summary>
        /// The one event currently sent and awaiting a response; non-null blocks RequestNext from
        /// starting another.
        /// </summary>
        private AnalyticsEventInfo activeRequestInfo = null;


        /// <summary>
        /// Pending events in send order; the persisted ones are placed ahead of these by FromJson.
        /// </summary>
        private Queue<AnalyticsEventInfo> eventQueue = new Queue<AnalyticsEventInfo>();

        private ParadoxAnalyticsAPI prilalioAnalytics;
        private static ILog logger = Logger.GetLogger("Analytics");

        /// <summary>
        /// When false, SetAndRequest saves events to PlayerPrefs instead of sending them; the
        /// Toggle binding flips it.
        /// </summary>
        private bool DEBUG_reportingEnabled = true;
        private bool ReportingEnabled => DEBUG_reportingEnabled;

        // Lifetime
        public BattleTechAnalyticsAPI(ServicesServerPool serverPool) {
            // The client calls OnAnalyticsResponse for each finished request, which is what
            // advances the queue.
            this.prilalioAnalytics = new ParadoxAnalyticsAPI(serverPool, OnAnalyticsResponse);
        }

        /// <summary>
        /// Reads lazily from PlayerPrefs, defaulting to 0, and every set writes through; with a
        /// stored 4, ReportSessionStart makes it 5 for this run.
        /// </summary>
        private int SessionNumber {
            get {
                if (currentSessionNumber == null) {
                    currentSessionNumber = PlayerPrefs.GetInt(SESSION_NUMBER_KEY, 0);
                }
                return currentSessionNumber.Value;
            }
            set {
                currentSessionNumber = value;
                PlayerPrefs.SetInt(SESSION_NUMBER_KEY, value);
            }
        }

        public bool SessionStarted => SessionID != default;

        /// <summary>
        /// Only checks the game's internet flag; OnInternetDiscovered retries the queue when this
        /// turns true.
        /// </summary>
        private bool HasServers => UnityGameInstance.Instance.InternetAvailable;

        /// <summary>
        /// Must run after construction: without it there is no profile manager for ReportEvent, no
        /// subscriptions and no session start.
        /// </summary>
        public void Init(SaveManager saveManager, MessageCenter messageCenter, ProfileManager profileManager) {
            this.profileManager = profileManager;
            this.messageCenter = messageCenter;

            this.productVersion = VersionInfo.GetFormattedName();

            // Passing true subscribes; OnShutdown passes false to remove the same handlers.
            UpdateSubscriptions(true);
            // Runs last so the version string and profile manager are set before the start event
            // is stamped.
            ReportSessionStart();
        }

        /// <summary>
        /// Uses the non-warning variant because an event may already be in flight when connectivity
        /// returns.
        /// </summary>
        private void OnInternetDiscovered(MessageCenterMessage message) {
            TryRequestNext();
        }


        private void UpdateSubscriptions(bool subscribe) {
            if (this.messageCenter != null) {
                this.messageCenter.Subscribe(MessageCenterMessageType.OnInternetDiscovered, new ReceiveMessageCenterMessage(OnInternetDiscovered), subscribe);
                this.messageCenter.Subscribe(MessageCenterMessageType.OnProfileLoginUpdate, new ReceiveMessageCenterMessage(OnLoginUpdate), subscribe);
                this.messageCenter.Subscribe(MessageCenterMessageType.OnProfilePRILALIOCreated, new ReceiveMessageCenterMessage(OnProfileCreated), subscribe);
                this.messageCenter.Subscribe(MessageCenterMessageType.OnCombatGameCreated, new ReceiveMessageCenterMessage(OnCombatCreated), subscribe);
                this.messageCenter.Subscribe(MessageCenterMessageType.OnCombatGameDestroyed, new ReceiveMessageCenterMessage(OnCombatDestroyed), subscribe);
                this.messageCenter.Subscribe(MessageCenterMessageType.OnAppShutdown, new ReceiveMessageCenterMessage(ReportSessionEndHandler), subscribe);
            }
        }

        /// <summary>
        /// Only successful logins are reported, under the logged-in profile's ID rather than the
        /// active session's.
        /// </summary>
        private void OnLoginUpdate(MessageCenterMessage message) {
            ProfileLoginUpdateMessage loginMessage = message as ProfileLoginUpdateMessage;
            if (loginMessage != null && loginMessage.LoginSuccessful) {
                AnalyticsEventInfo loginInfo = new AnalyticsEventInfo() {
                    PRILALIOId = loginMessage.ForProfile.ID,
                    EventName = "login",
                    values = new Dictionary<string, string>() {
                        { "login", loginMessage.ForProfile.ID}
                    }
                };

                ReportEvent(loginInfo);
            }
        }

        private void OnProfileCreated(MessageCenterMessage message) {
            ProfilePRILALIOCreated createdMessage = message as ProfilePRILALIOCreated;
            if (createdMessage != null) {
                AnalyticsEventInfo createAccountEventInfo = new AnalyticsEventInfo() {
                    PRILALIOId = createdMessage.Id,
                    EventName = "create_account",
                    values = new Dictionary<string, string>() {
                        {"create_account", createdMessage.Id }
                    }
                };

                ReportEvent(createAccountEventInfo);
            }
        }

        /// <summary>
        /// A new combat-analytics instance is made per combat, replacing any previous one.
        /// </summary>
        private void OnCombatCreated(MessageCenterMessage message) {
            CombatGameCreatedMessage combatMessage = message as CombatGameCreatedMessage;
            if (combatMessage != null) {
                combatAnalytics = new BattleTechCombatAnalytics(this.messageCenter);
                combatAnalytics.BeginSession(combatMessage.IsNetworkGame);
            }
        }

        /// <summary>
        /// Closes the combat session and has it report its results back through this instance.
        /// </summary>
        private void OnCombatDestroyed(MessageCenterMessage message) {
            CombatGameDestroyedMessage combatMessage = message as CombatGameDestroyedMessage;
            if (combatMessage != null) {
                combatAnalytics.EndSession();

                combatAnalytics.ReportSession(this);
            }
        }

        //Called manually on app shutdown
        public void OnShutdown() {
            // Saving happens before unsubscribing, so queued and in-flight events persist even
            // though the app exits without responses.
            TrySave();
            UpdateSubscriptions(false);
        }

        /// <summary>
        /// post false only queues the event; it is sent by a later RequestNext or TryRequestNext.
        /// </summary>
        public void ReportEvent(AnalyticsEventInfo info, bool post = true) {
            // An event is dropped only if it has no name, no values, and neither a start nor an
            // end type; session start and end events carry just a type.
            if (String.IsNullOrEmpty(info.EventName) && info.values.Count == 0) {
                if (!info.StartType.HasValue && !info.EndType.HasValue) {
                    logger.Log("Discarding empty analytics event info\n" + info);
                    return;
                }
            }

            // A time set by the caller is kept; otherwise the event is stamped now in UTC.
            if (info.ClientTime == default)
                info.ClientTime = DateTime.UtcNow;

            info.ApplicationVersion = productVersion;
            info.SessionNum = this.SessionNumber;
            info.UserId = SystemInfo.deviceUniqueIdentifier;
            // Every event is tagged with the Steam universe and the Steam ID as its user ID.
            info.Universe = "steam";
            info.UserId = SteamUser.GetSteamID().ToString();
            info.Platform = (int)Application.platform;
            info.DeviceType = (int)SystemInfo.deviceType;
            info.DeviceName = SystemInfo.deviceName;
            info.OperatingSystem = SystemInfo.operatingSystem;

            // Events with no profile ID take the active session's ID, or an empty string when
            // nobody is logged in.
            if (String.IsNullOrEmpty(info.PRILALIOId)) {
                info.PRILALIOId = this.profileManager.ActiveSession == null ? String.Empty : this.profileManager.ActiveSession.ID;
            }

            // Events restored from an earlier run keep their own session ID; only events without
            // one get the current session.
            if (!info.SessionIDValid && SessionStarted) {
                info.SessionID = SessionID;
            }

            eventQueue.Enqueue(info);

            if (post) {
                RequestNext();
            }
        }

        // Reports start (Game started)
        internal void ReportSessionStart() {
            // Guarded so a repeated call cannot start a second session or bump the counter twice.
            if (!SessionStarted) {
                SessionID = Guid.NewGuid();
                SessionNumber = SessionNumber + 1;
                realtimeStart = Time.realtimeSinceStartup;

                // The start event is reported only after saved events are merged in, so old events
                // stay ahead of it in the queue; the callback runs whether or not loading
                // succeeded.
                TryLoad(() => {
                    ReportEvent(new AnalyticsEventInfo() { StartType = SessionStartType.GameStarted });
                });
            }
        }

        private void ReportSessionEndHandler(MessageCenterMessage message) {
            if (message is AppShutdownMessage) {
                ReportSessionEnd(isApplicationQuit: true);
            }
        }

        // Reports end (Game End)
        internal void ReportSessionEnd(bool isApplicationQuit, float? endTimeOverride = null) {
            if (SessionStarted) {
                // The override lets the caller supply an end time; e.g. start 12.5 and end 100.9
                // report 88, because the cast truncates.
                float realtime = endTimeOverride.HasValue ? endTimeOverride.Value : Time.realtimeSinceStartup;
                int reportedTime = (int)(realtime - this.realtimeStart); // For games lasting less than 68 years, this is correct

                ReportEvent(new AnalyticsEventInfo() { EndType = SessionEndType.GameEnded, FloatValue = reportedTime });

                // On quit the in-flight event is cleared so the save holds it only once, via the
                // queue, and the end event just queued is persisted.
                if (isApplicationQuit) {
                    this.activeRequestInfo = null;
                    OnShutdown();
                }
            }
        }

        /// <summary>
        /// Client times are cached first so the serialized events keep their timestamps.
        /// </summary>
        public string ToJson() {
            //Update cached value if mid-request
            if (activeRequestInfo != null)
                activeRequestInfo.CacheClientTime();

            foreach (AnalyticsEventInfo eventInfo in eventQueue)
                eventInfo.CacheClientTime();


            // The in-flight event is written first, followed by the queue in order.
            return JSONSerializationUtility.ToJSON(new AnalyticsSerializer(activeRequestInfo, eventQueue));
        }

        /// <summary>
        /// Saved events, including the one in flight when saving, come back as queue entries and
        /// are placed ahead of anything queued this run.
        /// </summary>
        public void FromJson(string json) {
            AnalyticsSerializer serializer = new AnalyticsSerializer();
            JSONSerializationUtility.FromJSON(serializer, json);

            Queue<AnalyticsEventInfo> savedQueue = new Queue<AnalyticsEventInfo>(serializer.eventList);

            //Add any unsent events after the saved ones
            while (eventQueue.Count > 0)
                savedQueue.Enqueue(eventQueue.Dequeue());
            // The field is replaced rather than appended to, so the merged order is saved events
            // then current ones.
            eventQueue = savedQueue;

            //Uncache client time
            if (activeRequestInfo != null)
                activeRequestInfo.UnCacheClientTime();

            foreach (AnalyticsEventInfo eventInfo in eventQueue)
                eventInfo.UnCacheClientTime();
        }

        /// <summary>
        /// Skipped before a session starts, so nothing is written when Init never ran.
        /// </summary>
        private void TrySave() {
            if (SessionStarted) {
                // The JSON is stored as UTF-32 bytes in Base64 because PlayerPrefs holds only
                // strings.
                byte[] data = UTF32Encoding.UTF32.GetBytes(ToJson());
                PlayerPrefs.SetString(AnalyticsSaveName, ToBase64String(data));
            } else {
                logger.LogWarning("Save requested before session started");
            }
            
        }

        /// <summary>
        /// Reverses TrySave; a decode failure is only logged, and the key is deleted either way so
        /// the same data is not loaded twice.
        /// </summary>
        private void TryLoad(Action onSuccess = null) {
            string compressedData = PlayerPrefs.GetString(AnalyticsSaveName, string.Empty);
            if (!string.IsNullOrEmpty(compressedData)) {
                try {
                    byte[] data = FromBase64String(compressedData);
                    string from = UTF32Encoding.UTF32.GetString(data);
                    FromJson(from);
                }
                catch (Exception e) {
                    logger.LogError($"Exception decoding Analytics JSON: {e.Message}");
                }
                PlayerPrefs.DeleteKey(AnalyticsSaveName);
            }

            // Invoked even when nothing was saved or decoding failed, so the session start event
            // is always reported.
            onSuccess?.Invoke();
        }

        /// <summary>
        /// Decodes the stored string without a try block, unlike TryLoad, and only logs it.
        /// </summary>
        private void DEBUG_PrintSave() {
            if (PlayerPrefs.HasKey(AnalyticsSaveName)) {
                string compressedData = PlayerPrefs.GetString(AnalyticsSaveName, string.Empty);
                if (!string.IsNullOrEmpty(compressedData)) {
                    byte[] data = FromBase64String(compressedData);
                    string from = UTF32Encoding.UTF32.GetString(data);
                    logger.Log(from);
                }
            } else {
                logger.Log("Nothing saved");
            }
        }

        /// <summary>
        /// Clears the slot first because SetAndRequest only sends when activeRequestInfo is null.
        /// </summary>
        private void RerequestCurrent() {
            AnalyticsEventInfo prevActiveRequestInfo = activeRequestInfo;
            activeRequestInfo = null;
            SetAndRequest(prevActiveRequestInfo);
        }

        //Tries to request, but doesn't warn if doing nothing
        public void TryRequestNext() {
            RequestNext(false);
        }

        /// <summary>
        /// Sends only when the internet flag is set and no request is pending; an empty queue does
        /// nothing.
        /// </summary>
        private void RequestNext(bool warn = true) {
            if (HasServers && activeRequestInfo == null) {
                if (eventQueue.Count > 0) {
                    SetAndRequest(eventQueue.Dequeue());
                }
            } else if (warn) {
                logger.LogWarning("Request next called with an active request");
            }
        }

        /// <summary>
        /// A dequeued event either becomes the active request or is queued again at the back; with
        /// reporting disabled it is kept only in the save.
        /// </summary>
        private void SetAndRequest(AnalyticsEventInfo info) {
            if (ReportingEnabled) {

                //Always grab IP if available
                if (String.IsNullOrEmpty(info.IP)) {
                    info.IP = UnityGameInstance.Instance.ExternalIPAddress;
                }

                if (!info.SessionIDValid && SessionStarted) {
                    info.SessionID = SessionID;
                }

                // Disallow sending belonging to previous session
                if (!info.SessionIDValid) {
                    logger.LogWarning($"Analytics Event requested with invalid session.\n\n {info}");
                    eventQueue.Enqueue(info);
                } else if (string.IsNullOrEmpty(info.IP)) {
                    logger.LogWarning($"Analytics Event requested with invalid IP\n\n {info}");
                    eventQueue.Enqueue(info);
                } else if (activeRequestInfo == null) {
                    activeRequestInfo = info;
                    prilalioAnalytics.InterpretBTEvent(activeRequestInfo);
                } else {
                    logger.LogWarning("SetAndRequest called with active request processing");
                }
            } else {
                // Makes the event active just long enough for TrySave to include it in the saved
                // data.
                activeRequestInfo = info;
                TrySave();
                activeRequestInfo = null;
            }
        }

        /// <summary>
        /// Success frees the slot and sends the next event; errors retry the same event until the
        /// count passes MAX_ERRORS, then log and skip it.
        /// </summary>
        private void OnAnalyticsResponse(ReportParadoxAnalyticsResponse response) {
            if (!response.IsError) {
                activeRequestInfo = null;
                RequestNext();
            } else {
                // Successes do not clear this count, so it accumulates across events until the
                // limit drops one and resets it.
                errorCount++;
                if (errorCount > MAX_ERRORS) {
                    errorCount = 0;
                    logger.LogError(response.ToString());
                    activeRequestInfo = null;
                    RequestNext();
                } else {
                    RerequestCurrent();
                }
            }
        }

        /// <summary>
        /// Releases the client; later sends would find it null, so this belongs after OnShutdown.
        /// </summary>
        public void Dispose() {
            this.prilalioAnalytics.Dispose();
            this.prilalioAnalytics = null;
        }

        /// <summary>
        /// Wraps the events in a list that JSON can serialize, used for both saving and loading.
        /// </summary>
        private class AnalyticsSerializer {
            public List<AnalyticsEventInfo> eventList = new List<AnalyticsEventInfo>();

            /// <summary>
            /// Used by FromJson, which fills eventList from the saved text.
            /// </summary>
            public AnalyticsSerializer() { }

            public AnalyticsSerializer(AnalyticsEventInfo activeEvent, Queue<AnalyticsEventInfo> eventQueue) {
                if (activeEvent != null)
                    eventList.Add(activeEvent);

                if (eventQueue.Count > 0) {
                    eventList.AddRange(eventQueue);
                }
            }
        }

        #region ScriptBindings

        [ScriptBinding]
        public static void IsStarted() {
            // Logs whether the live instance has a session ID.
            logger.Log(BattleTechAPI.Analytics.SessionStarted);
        }

        [ScriptBinding]
        public static void Save() {
            BattleTechAPI.Analytics.TrySave();
        }

        [ScriptBinding]
        public static void Load() {
            BattleTechAPI.Analytics.TryLoad();
        }

        [ScriptBinding]
        public static void Print() {
            // Dumps the counter, the current in-memory state as JSON, and what is stored in
            // PlayerPrefs.
            logger.Log($"SessionNumber: {BattleTechAPI.Analytics.SessionNumber}");
            logger.Log($"Current: {BattleTechAPI.Analytics.ToJson()}");
            logger.Log("Saved: ");
            BattleTechAPI.Analytics.DEBUG_PrintSave();
        }

        // Analytics requires either EventName or values
        [ScriptBinding]
        public static void SendDummyEvent() {
            // Carries only a name, which is enough to pass ReportEvent's empty-event check.
            BattleTechAPI.Analytics.ReportEvent(new AnalyticsEventInfo { EventName = "Dummy" });
        }

        [ScriptBinding]
        public static void ResetSessionNum() {
            // Also writes 0 to PlayerPrefs, so the next session start numbers from 1.
            BattleTechAPI.Analytics.SessionNumber = 0;
        }

        [ScriptBinding]
        public static void Toggle() {
            // Does not affect a request already in flight; only later sends are saved instead of
            // sent.
            BattleTechAPI.Analytics.DEBUG_reportingEnabled = !BattleTechAPI.Analytics.DEBUG_reportingEnabled;
        }

        #endregion
    }
}
