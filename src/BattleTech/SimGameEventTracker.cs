/*
 * Decides day by day whether a simulation event fires, picks which event and which pilots, mechs
 * or other objects it concerns, and applies the results of the option the player chooses. Each
 * AttemptEvent call rolls against eventChance. For a random tracker that chance climbs by
 * chanceIncrement after each miss; for a forced event it is bounded by a minimum and maximum day
 * count. On a hit it either fills the game context for a preset event and pilot, or draws a
 * weighted random qualifying event through GetRandomEvent and IsEventValid, then hands the event
 * to the sim through ActivateEvent. OnOptionSelected later resolves the player's choice against
 * those same context objects. Dehydrate and Hydrate carry the preset event and pilot across saves,
 * the event by ID and the pilot by save-wide reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BattleTech;
using BattleTech.Data;
using BattleTech.Serialization;
using BattleTech.Save;
using BattleTech.Save.SimGameStructure;
using ZENVORIA;
using ZENVORIA.Logging;
using ZENVORIA.Collections;
using ZENVORIA.Data;

namespace BattleTech {
    /// <summary>
    /// Fields marked SerializableMember form the saved state. Fields marked NonSerialized are
    /// restored by Hydrate or set at run time, so a loaded tracker needs Hydrate before use.
    /// </summary>
    [SerializableContract("SimGameEventTracker")]
    public class SimGameEventTracker : IGuid {

        // The log for this class.
        [System.NonSerialized, fastJSON.JsonIgnore]
        private static readonly ILog log = Logger.GetLogger("SimGame.Events", LogLevel.Warning);

        // The unique ID for this event tracker; saved and restored
        [SerializableMember(SerializationTarget.All)]
        private string guid;

        // The percent chance of the event occuring
        [SerializableMember(SerializationTarget.All)]
        private float eventChance = 0;

        // The base chance of the event occuring, and how much it increments
        // if the event is not activated each time it is tested
        [SerializableMember(SerializationTarget.All)]
        private float baseProbability = 0;

        /// <summary>
        /// Added to eventChance after each missed roll in the non-timer mode; it is never applied
        /// when useDayTimer is set.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        private float chanceIncrement = 0;

        // Does the event apply to the player company, commander, or mechwarriors?
        [SerializableMember(SerializationTarget.All)]
        private SimGameEventDef.SimEventType eventType;

        /// <summary>
        /// Scopes passed to the metadata query for random events. Init and InitForcedEvent always
        /// replace this list; SetValidScopes replaces it only when given a non-empty array.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        private List<EventScope> validScopes;

        /// <summary>
        /// Not saved; it is set by Init, InitForcedEvent or Hydrate. Every roll, roster lookup and
        /// context write goes through it, so one of those must run before AttemptEvent.
        /// </summary>
        [NonSerialized]
        private SimGameState sim;

        /// <summary>
        /// Pilot a forced event is bound to. It is saved through the save's global references
        /// rather than as a field, and it is filled from the roster when it is null at activation.
        /// </summary>
        [NonSerialized]
        private Pilot predefinedPilot;

        /// <summary>
        /// When set, AttemptEvent plays this event instead of a random one; it is persisted only as
        /// predefinedEventID.
        /// </summary>
        [NonSerialized]
        private SimGameEventDef predefinedEvent;

        /// <summary>
        /// Written by Dehydrate and read by Hydrate; null or empty means there is no preset event.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        private string predefinedEventID;

        // This resets every day, when the query is made
        [NonSerialized]
        private SimGameReport.ReportEntry VerboseEntry;
        [NonSerialized]
        private SimGameReport.ReportEntry CriticalEntry;

        /// <summary>
        /// Set only by InitForcedEvent; it switches AttemptEvent to the minimumDays to maximumDays
        /// window, with no chance increment.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        private bool useDayTimer = false;

        /// <summary>
        /// Counts AttemptEvent calls made in day-timer mode. It is incremented before the minimum
        /// check, so the first call counts as day 1.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        private int daysElapsed = 0;

        /// <summary>
        /// Example with minimumDays 3 and maximumDays 7: calls 1 and 2 return false, calls 3 to 6
        /// fire only on a roll at or under eventChance, and call 7 onward fires regardless of the
        /// roll.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        private int minimumDays;

        [SerializableMember(SerializationTarget.All)]
        private int maximumDays;

        /// <summary>
        /// IDs of events already picked by GetRandomEvent. They are held back while any unplayed
        /// qualifying event remains, and the list is cleared once none does.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        private List<string> discardList = new List<string>();

        /// <summary>
        /// Percent chance on the same 0 to 100 scale as the roll in AttemptEvent.
        /// </summary>
        public float EventChance {
            get { return this.eventChance; }
        }

        public string GUID {
            get { return this.guid; }
        }

        public SimGameEventTracker() {
        }

        // Drawn from the sim game save before generating our save object.
        public void Dehydrate(SimGameSave simGameSave) {

            // Must run before the save object is built. The preset event is stored by its ID
            // because the def itself is not serialized, and a null event clears any stale ID.
            if (this.predefinedEvent != null) {
                this.predefinedEventID = this.predefinedEvent.Description.Id;
            } else {
                this.predefinedEventID = null;
            }

            // The pilot goes into the save's global references keyed by this tracker and
            // "preDefinedPilot". Hydrate reads it back with the same key, so the two strings must
            // match.
            simGameSave.GlobalReferences.AddItem(this, "preDefinedPilot", this.predefinedPilot);
        }

        /// <summary>
        /// Rebuilds the fields that are not saved after loading: it re-attaches the sim state,
        /// resolves the preset event from the data manager by ID and fetches the pilot stored by
        /// Dehydrate. It must run before AttemptEvent on a loaded tracker.
        /// </summary>
        public void Hydrate(SimGameState simGameState, SimGameSave simGameSave) {
            this.sim = simGameState;

            if (!string.IsNullOrEmpty(predefinedEventID)) {
                this.predefinedEvent = sim.DataManager.SimGameEventDefs.Get(predefinedEventID);
            } else {
                this.predefinedEvent = null;
            }

            this.predefinedPilot = simGameSave.GlobalReferences.GetItem<Pilot>(this, "preDefinedPilot");
        }

        /// <summary>
        /// Maps a result scope to the context slot that holds its object; Mech maps to TargetUnit
        /// and RandomMech to RandomUnit. AllMechs, AllMechWarriors and any other unlisted scope
        /// throw, so ApplyResultsToObject handles the two "all" scopes before calling this.
        /// </summary>
        static private GameContextObjectTagEnum EventScopeToTag(EventScope scope) {
            switch (scope) {
                case EventScope.Commander:
                    return GameContextObjectTagEnum.Commander;
                case EventScope.Company:
                    return GameContextObjectTagEnum.Company;
                case EventScope.Mech:
                    return GameContextObjectTagEnum.TargetUnit;
                case EventScope.MechWarrior:
                    return GameContextObjectTagEnum.TargetMechWarrior;
                case EventScope.StarSystem:
                    return GameContextObjectTagEnum.TargetStarSystem;
                case EventScope.SecondaryMech:
                    return GameContextObjectTagEnum.SecondaryUnit;
                case EventScope.SecondaryMechWarrior:
                    return GameContextObjectTagEnum.SecondaryMechWarrior;
                case EventScope.RandomMech:
                    return GameContextObjectTagEnum.RandomUnit;
                case EventScope.TertiaryMechWarrior:
                    return GameContextObjectTagEnum.TertiaryMechWarrior;
                case EventScope.DeadMechWarrior:
                    return GameContextObjectTagEnum.DeadMechWarrior;
                default:
                    throw new Exception("Unknown event scope: " + scope);
            }
        }

        /// <summary>
        /// A null or empty array leaves the current scopes untouched rather than clearing them;
        /// otherwise the list is replaced with a fresh copy of the array.
        /// </summary>
        public void SetValidScopes(EventScope[] scopeList) {
            if (scopeList == null || scopeList.Length == 0) {
                return;
            }

            this.validScopes = new List<EventScope>();
            this.validScopes.AddRange(scopeList);
        }

        /// <summary>
        /// Sets up a recurring random tracker. It stores the scopes (an empty list if null), the
        /// starting chance, the per-miss increment and the event type that filters the metadata
        /// query, then sets eventChance to the base value.
        /// </summary>
        public void Init(EventScope[] scopeList, float _baseProbability, float _chanceIncrement,
            SimGameEventDef.SimEventType _eventType, SimGameState simGame) {

            this.validScopes = new List<EventScope>();
            if (scopeList != null) {
                this.validScopes.AddRange(scopeList);
            }
            this.baseProbability = _baseProbability;
            this.chanceIncrement = _chanceIncrement;
            this.eventType = _eventType;
            this.sim = simGame;
            this.FullReset();
        }

        /// <summary>
        /// Sets up a tracker for one preset event and pilot in a single scope. It runs in day-timer
        /// mode and takes probability as the base chance each roll is compared against.
        /// </summary>
        public void InitForcedEvent(EventScope _scope, int minWaitDays, int maxWaitDays, int probability,
            SimGameEventDef _predefinedEvent, Pilot _predefinedPilot, SimGameState simGame) {

            this.validScopes = new List<EventScope>();
            this.validScopes.Add(_scope);
            this.sim = simGame;
            this.predefinedPilot = _predefinedPilot;

            this.predefinedEvent = _predefinedEvent;

            this.minimumDays = minWaitDays;
            this.maximumDays = maxWaitDays;

            this.baseProbability = probability;
            this.useDayTimer = true;

            this.FullReset();
        }

        // Resets probability.
        public void ResetEventProbability() {
            // Runs after every activation that reaches the end of AttemptEvent, so a random
            // tracker's accumulated increments start over from baseProbability.
            this.eventChance = this.baseProbability;
        }

        // Called when the game starts or when the event is successfully triggered.
        public void FullReset() {
            this.ResetEventProbability();
        }

        // If the roll is less than the chance, activate the event
        // Event chance increases each day until the event is activated
        public bool AttemptEvent(bool incrementOnFailure = true) {
            // The roll is taken before either branch, so every call draws once from NetworkRandom,
            // including day-timer calls that return early.
            float rand = this.sim.NetworkRandom.Float(0, 100);
            if (this.useDayTimer) {

                daysElapsed++;
                if (daysElapsed < this.minimumDays) {
                    return false;
                }

                // Reaching maximumDays forces the event even when the roll fails.
                if ((daysElapsed >= this.maximumDays) || (rand <= this.eventChance)) {
                    // dice roll ok, we want to play the event now
                    // fall through
                } else {
                    return false;
                }

            } else {
                // Non-timer mode: a roll above eventChance misses. Example with base 10 and
                // increment 5: a roll of 42 misses and raises the chance to 15, then to 20 on the
                // next miss, until a roll at or under it hits. Passing false for
                // incrementOnFailure misses without raising the chance.
                if (rand > this.eventChance) {
                    if (incrementOnFailure) {
                        this.eventChance += this.chanceIncrement;
                    }
                    return false;
                }

            }
            // Record startup for a successful roll;
            this.StartEventRecord();
            RecordLog(string.Format("Activated on a roll of {0} against {1}", rand, this.eventChance), SimGameLogLevel.CRITICAL);

            // Predefined events have presummed a pilot and always use it
            if (this.predefinedEvent != null) {

                if (this.predefinedPilot != null) {
                    // check still in pilot roster
                    if (!this.sim.PilotRoster.Contains(this.predefinedPilot)) {
                        // A preset pilot who has left the roster ends the call as a hit, with
                        // nothing activated and eventChance left as it was.
                        return true;
                    }
                } else {
                    // no context for an event necessitates one: grab one at random.
                    if (this.sim.PilotRoster.Count > 0) {
                        // The pilot taken from the roster's GetNext is kept in predefinedPilot, so
                        // later activations reuse it.
                        this.predefinedPilot = this.sim.PilotRoster.GetNext();
                    } else {

                        // With an empty roster, only a MechWarrior-scoped preset event is
                        // abandoned; it still counts as a hit and the chance is reset. Events with
                        // other scopes play with no pilot.
                        if (this.predefinedEvent.Scope == EventScope.MechWarrior) {
                            log.LogError(string.Format("Unable to play event {0} with an empty roster.",
                                this.predefinedEvent.Description.Id));
                            this.ResetEventProbability();
                            return true;
                        } else {
                            log.Log(string.Format("Playing predefined event {0} with an empty roster.",
                                this.predefinedEvent.Description.Id));
                        }

                    }
                }
                
                // Fills the target and additional-object slots in the shared context before the
                // event is handed to the sim.
                SetPredefinedContext();
                this.ActivateEvent(this.predefinedEvent, this.predefinedPilot);
            } else {
                this.ActivateRandomEvent();
            }

            // Reached after both preset and random activations, including when no random event
            // qualified.
            this.ResetEventProbability();

            return true;
        }

        public void EventFromSave() {
            StartEventRecord();
        }

        private void StartEventRecord() {
        }

        public void RecordLog(string txt, SimGameLogLevel level = SimGameLogLevel.VERBOSE) {
        }

        private void EndEventRecord() {
        }

        // Passthrough functions for cleanliness
        private void PushRecord(string s) {
        }

        private void PopRecord() {
        }

        /// <summary>
        /// CRITICAL and any higher level get the critical entry; every lower level gets the verbose
        /// one.
        /// </summary>
        public SimGameReport.ReportEntry GetReportEntry(SimGameLogLevel level = SimGameLogLevel.VERBOSE) {
            if (level >= SimGameLogLevel.CRITICAL) {
               return this.CriticalEntry;
            }
            return this.VerboseEntry;
        }

        /// <summary>
        /// Fills the game context for a preset event. The preset pilot becomes the target
        /// mechwarrior, then each additional object gets the first shuffled candidate that meets
        /// its requirements. Secondary and tertiary mechwarrior slots skip pilots on timeout, the
        /// preset pilot and whoever already fills that slot.
        /// </summary>
        private void SetPredefinedContext() {
            if (this.predefinedPilot != null) {
                this.sim.Context.SetObject(GameContextObjectTagEnum.TargetMechWarrior, this.predefinedPilot);
            }

            SimGameEventDef evt = this.predefinedEvent;
            foreach (SimGameEventObject obj in evt.AdditionalObjects) {
                List<MechDef> fullListM = new List<MechDef>();
                List<Pilot> fullListP = new List<Pilot>();
                List<TagSet> mtagList = new List<TagSet>();
                List<StatCollection> mstatList = new List<StatCollection>();
                // Scopes other than SecondaryMech, SecondaryMechWarrior and TertiaryMechWarrior
                // leave the candidate lists empty, so index stays -1 and the loop stops at that
                // object.
                switch (obj.Scope) {
                    case EventScope.SecondaryMech:
                        fullListM.AddRange(sim.ActiveMechs.Values);
                        // Shuffling makes the first match a random pick among the qualifying
                        // mechs.
                        fullListM.Shuffle();
                        foreach (MechDef m in fullListM) {
                            mtagList.Add(m.MechTags);
                            mstatList.Add(m.Stats);
                        }
                        break;
                    case EventScope.SecondaryMechWarrior:
                    case EventScope.TertiaryMechWarrior:
                        // Already setup in context
                        Pilot existingMW = null;
                        // A pilot already in the matching context slot is kept out of the
                        // candidates below.
                        if (obj.Scope == EventScope.SecondaryMechWarrior && sim.Context.HasObject(GameContextObjectTagEnum.SecondaryMechWarrior)) {
                            existingMW = (Pilot)sim.Context.GetObject(GameContextObjectTagEnum.SecondaryMechWarrior);
                        } else if (obj.Scope == EventScope.TertiaryMechWarrior && sim.Context.HasObject(GameContextObjectTagEnum.TertiaryMechWarrior)) {
                            existingMW = (Pilot)sim.Context.GetObject(GameContextObjectTagEnum.TertiaryMechWarrior);
                        }


                        // Not necessarily in the same order as the roster manager
                        foreach (Pilot p in sim.PilotRoster) {
                            if (p.pilotDef.TimeoutRemaining > 0) {
                                continue;
                            }

                            if (this.predefinedPilot != null && p.GUID == predefinedPilot.GUID) {
                                // Predefined pilot should always be first in context
                                continue;
                            }

                            if (existingMW != null && existingMW.GUID == p.GUID) {
                                // Don't re-add existing pilots
                                continue;
                            }

                            fullListP.Add(p);
                        }
                        // mtagList and mstatList are built from the shuffled fullListP in the same
                        // order, so index i names the same pilot in all three lists.
                        fullListP.Shuffle();
                        foreach (Pilot p in fullListP) {
                            mtagList.Add(p.pilotDef.PilotTags);
                            mstatList.Add(p.StatCollection);
                        }
                        break;
                    default:
                        break;
                }

                int index = -1;

                // Candidates are tested in shuffled order, and the first that meets
                // obj.Requirements wins. For mechwarrior slots, a candidate whose description ID
                // matches the preset pilot's is also passed over.
                for (int i = 0; i < mtagList.Count; i++) {

                    // Don't include mechwarriors that have existing context
                    if ((obj.Scope == EventScope.SecondaryMechWarrior ||
                        obj.Scope == EventScope.TertiaryMechWarrior) &&
                        predefinedPilot != null &&
                        fullListP[i].pilotDef.TimeoutRemaining <= 0 &&
                        String.Compare(fullListP[i].Description.Id, this.predefinedPilot.Description.Id) == 0) {
                        continue;
                    }

                    if (SimGameState.MeetsRequirements(obj.Requirements, mtagList[i], mstatList[i], this.VerboseEntry)) {
                        index = i;
                        break;
                    }
                }

                // With no candidate, the loop ends and objects after this one are not filled.
                // AttemptEvent still activates the event afterwards.
                if (index < 0) {
                    evt = null;
                    break;
                }

                // Only the three handled scopes can set index, so the final else is reached only
                // for SecondaryMechWarrior.
                if (obj.Scope == EventScope.SecondaryMech) {
                    this.sim.Context.SetObject(GameContextObjectTagEnum.SecondaryUnit, fullListM[index]);
                } else if (obj.Scope == EventScope.TertiaryMechWarrior) {
                    this.sim.Context.SetObject(GameContextObjectTagEnum.TertiaryMechWarrior, fullListP[index]);
                } else {
                    this.sim.Context.SetObject(GameContextObjectTagEnum.SecondaryMechWarrior, fullListP[index]);
                }
            }
        }

        /// <summary>
        /// A candidate event together with the pilots and mech chosen for it. IsEventValid fills
        /// the secondary and tertiary fields, and ActivateRandomEvent copies each non-null one into
        /// the context.
        /// </summary>
        public class PotentialEvent {
            public SimGameEventDef Def;
            public Pilot Pilot;
            public Pilot SecondaryPilot;
            public Pilot TertiaryPilot;
            public MechDef SecondaryMech;

            public PotentialEvent(SimGameEventDef _def, Pilot _pilot) {
                this.Def = _def;
                this.Pilot = _pilot;
            }
        }

        /// <summary>
        /// Queries published event defs matching validScopes and eventType. It keeps those that
        /// IsEventValid accepts in a list weighted by each def's Weight, draws one and appends its
        /// ID to discardList. Returns null when nothing qualifies.
        /// </summary>
        private PotentialEvent GetRandomEvent() {
            List<EventDef_MDD> fullList = null;
            // The database is opened and disposed around this single query.
            using (MetadataDatabase db = new MetadataDatabase()) {
                fullList = db.GetPublishedQualifyingEventDefs(this.validScopes.ToArray(), eventType);
            }
            if (fullList == null || fullList.Count <= 0) {
                return null;
            }
            RecordLog("Potential Events: " + fullList.Count, SimGameLogLevel.VERBOSE);
            WeightedList<PotentialEvent> eventList = new WeightedList<PotentialEvent>(WeightedListType.WeightedRandom);
            List<string> defNames = new List<string>();
            foreach (EventDef_MDD evt in fullList) {
                List<TagSet> reqList = new List<TagSet>();
                EventScope scope = evt.EventScopeEntry.EventScope;
                // A dead-mechwarrior event needs at least one pilot in the graveyard; without one
                // it is skipped before any requirement is tested.
                if (scope == EventScope.DeadMechWarrior && sim.Graveyard.Count < 1) {
                    continue;
                }

                // Company and Commander events test against the company or commander tags.
                // Pilot-scoped tags are filled per pilot inside IsEventValid, and other scopes
                // leave reqList empty.
                switch (scope) {
                    case EventScope.Company:
                        reqList.Add(sim.CompanyTags);
                        break;
                    case EventScope.Commander:
                        reqList.Add(sim.CommanderTags);
                        break;
                    case EventScope.MechWarrior:
                        break;
                }

                PotentialEvent goodEvent;
                if (IsEventValid(scope, evt, reqList, out goodEvent)) {
                    // eventList and defNames are appended together, so the same index names the
                    // same event in both; the removal loop below relies on that alignment.
                    eventList.Add(goodEvent, goodEvent.Def.Weight);
                    defNames.Add(goodEvent.Def.Description.Id);
                }
            }

            List<PotentialEvent> boringEvents = new List<PotentialEvent>();
            
            // Walks backwards so RemoveAt does not shift entries not yet visited. Example: with
            // candidates A, B and C, and A and C in discardList, C and then A move to
            // boringEvents, leaving B as the only draw.
            for (int i = defNames.Count - 1; i >= 0; i--) {
                if (this.discardList.Contains(defNames[i])) {
                    // This event was already played, so put it into the first-ditch selector for later
                    // and remove it from the primary list so we can see if there are non-boring events available
                    boringEvents.Add(eventList[i]);
                    eventList.RemoveAt(i);
                    defNames.RemoveAt(i);
                }
            }

            // Runs only when every qualifying event has already been played: the discard history
            // restarts and all those events go back in with their weights. Example: with A and B
            // both discarded, the list clears, one of them is drawn and it becomes the only entry
            // in discardList.
            if (eventList.Count < 1 && boringEvents.Count > 0) {
                this.discardList.Clear();
                foreach (PotentialEvent e in boringEvents) {
                    // Push all our boring events into the list
                    eventList.Add(e, e.Def.Weight);
                }
            }

            if (eventList.Count > 0) {

                PotentialEvent ret = eventList.GetNext();
                // Recording the pick here is what keeps it out of later draws until the history
                // restarts.
                this.discardList.Add(ret.Def.Description.Id);
                return ret;
            }

            return null;
        }

        /// <summary>
        /// Tries up to listCount candidates: 1 for Company or Commander, each roster pilot for MechWarrior, each
        /// graveyard pilot for DeadMechWarrior, and none otherwise. Returns true on the first one
        /// that passes the requirements, the additional requirements and every additional object.
        /// </summary>
        private bool IsEventValid(EventScope scope, EventDef_MDD evt, List<TagSet> reqList, out PotentialEvent goodEvent) {
            goodEvent = null;
            int listCount = 0;
            if (scope == EventScope.Company || scope == EventScope.Commander) {
                listCount = 1;
            } else if (scope == EventScope.MechWarrior) {
                listCount = this.sim.PilotRoster.Count;
            } else if (scope == EventScope.DeadMechWarrior) {
                listCount = this.sim.Graveyard.Count;
            }

            for (int j = 0; j < listCount; j++) {
                Pilot pilot = null;
                if (scope == EventScope.MechWarrior) {
                    // Check all the mechwarriors we have; get one
                    pilot = this.sim.PilotRoster.GetNext();
                    if (pilot.pilotDef.TimeoutRemaining > 0) {
                        continue;
                    }
                    // The caller's reqList is replaced by this pilot's tags, so each pilot is
                    // tested only against their own tags.
                    reqList.Clear();
                    reqList.Add(pilot.pilotDef.PilotTags);
                    this.PushRecord(string.Format("Event For {0}", pilot.Callsign));

                } else if (scope == EventScope.DeadMechWarrior) {
                    pilot = this.sim.Graveyard.GetNext();
                    reqList.Clear();
                    reqList.Add(pilot.pilotDef.PilotTags);
                }
                for (int tagIndex = 0; tagIndex < reqList.Count; tagIndex++) {
                    TagSet allTags = reqList[tagIndex];
                    RecordLog("Attempting Event: " + evt.EventDefID, SimGameLogLevel.VERBOSE);

                    // A def listed in the metadata database but missing from the data manager is
                    // logged and skipped.
                    if (!this.sim.DataManager.SimGameEventDefs.Exists(evt.EventDefID)) {
                        log.LogError(string.Format("Event {0} cannot be found in manifest. Skipping.", evt.EventDefID));
                        continue;
                    }

                    SimGameEventDef simGameEvent = this.sim.DataManager.SimGameEventDefs.Get(evt.EventDefID);
                    if (scope == EventScope.MechWarrior) {
                        // The candidate is set as target mechwarrior before the requirement test
                        // and stays there whether or not the test passes.
                        this.sim.Context.SetObject(GameContextObjectTagEnum.TargetMechWarrior, pilot);
                    }

                    // Stats come from the event's scope, while tags come from reqList.
                    StatCollection allStats = this.sim.GetStatsByScope(scope);
                    this.PushRecord(evt.EventDefID);
                    if (SimGameState.MeetsRequirements(simGameEvent.Requirements, allTags, allStats, this.VerboseEntry)) {
                        RecordLog("Passed!");
                    } else {
                        RecordLog("Failed!");
                        this.PopRecord();
                        this.PopRecord();
                        continue;
                    }
                    this.PopRecord();

                    // Do additional requirement check
                    RecordLog("Testing for additional requirements");
                    this.PushRecord(simGameEvent.Description.Id);

                    bool valid = true;
                    // Every additional requirement must pass, each one tested against the tags and
                    // stats of its own scope; the first failure rejects this candidate.
                    if (simGameEvent.AdditionalRequirements != null) {
                        RecordLog("Has additional reqs.");
                        // Iterate over all additional requirements
                        foreach (RequirementDef supp in simGameEvent.AdditionalRequirements) {

                            TagSet suppAllTags = sim.GetTagsByScope(supp.Scope);

                            StatCollection suppAllStats = sim.GetStatsByScope(supp.Scope);

                            if (!SimGameState.MeetsRequirements(supp, suppAllTags, suppAllStats, this.VerboseEntry)) {
                                valid = false;
                                break;
                            }

                            if (!valid) {
                                break;
                            }
                        }
                    }

                    if (!valid) {
                        RecordLog("Failed additional req check.");
                        this.PopRecord();
                        continue;
                    }
                    else {
                        this.PopRecord();
                    }

                    RecordLog(string.Format("Selected final event: {0}. Attempting to fetch additional objects.",
                            simGameEvent.Description.Id), SimGameLogLevel.CRITICAL);

                    if (simGameEvent.AdditionalObjects != null && simGameEvent.AdditionalObjects.Length > 0) {
                        RecordLog("Event has additional objects.");
                    }

                    // Created before the additional objects are resolved, so pilots already chosen
                    // for one slot can be kept out of the other.
                    goodEvent = new PotentialEvent(simGameEvent, pilot);


                    // Each object gets the first shuffled candidate that meets its requirements.
                    // The secondary and tertiary mechwarrior slots exclude pilots on timeout, the
                    // primary pilot and the pilot already given the other slot, so all three
                    // differ.
                    foreach (SimGameEventObject obj in simGameEvent.AdditionalObjects) {
                        List<MechDef> fullListM = new List<MechDef>();
                        List<Pilot> fullListP = new List<Pilot>();
                        List<TagSet> mtagList = new List<TagSet>();
                        List<StatCollection> mstatList = new List<StatCollection>();
                        PushRecord("Additional Object");

                        RecordLog("Object Scope: " + obj.Scope);
                        switch (obj.Scope) {
                            case EventScope.SecondaryMech:
                                fullListM.AddRange(sim.ActiveMechs.Values);
                                fullListM.Shuffle();
                                foreach (MechDef m in fullListM) {
                                    mtagList.Add(m.MechTags);
                                    mstatList.Add(m.Stats);
                                }
                                break;
                            case EventScope.SecondaryMechWarrior:
                            case EventScope.TertiaryMechWarrior:
                                // Not necessarily in the same order as the roster manager
                                foreach (Pilot p in sim.PilotRoster) {
                                    if (p.pilotDef.TimeoutRemaining > 0) {
                                        this.PopRecord();
                                        continue;
                                    }

                                    if (pilot != null && p.GUID == pilot.GUID) {
                                        this.PopRecord();
                                        continue;
                                    }

                                    if (obj.Scope == EventScope.SecondaryMechWarrior && goodEvent.TertiaryPilot != null &&
                                        p.GUID == goodEvent.TertiaryPilot.GUID) {
                                        this.PopRecord();
                                        continue;
                                    }
                                    if (obj.Scope == EventScope.TertiaryMechWarrior && goodEvent.SecondaryPilot != null &&
                                        p.GUID == goodEvent.SecondaryPilot.GUID) {
                                        this.PopRecord();
                                        continue;
                                    }

                                    fullListP.Add(p);
                                }
                                fullListP.Shuffle();
                                foreach (Pilot p in fullListP) {
                                    mtagList.Add(p.pilotDef.PilotTags);
                                    mstatList.Add(p.StatCollection);
                                }
                                break;
                            default:
                                break;
                        }

                        int index = -1;
                        for (int i = 0; i < mtagList.Count; i++) {
                            if (SimGameState.MeetsRequirements(obj.Requirements, mtagList[i], mstatList[i], this.VerboseEntry)) {
                                index = i;
                                break;
                            }
                        }

                        // One object that cannot be filled rejects the whole event at once,
                        // without trying the remaining pilots of a MechWarrior event.
                        if (index < 0) {
                            RecordLog("Unable to find additional object that meets requirement. Skipping event.",
                                SimGameLogLevel.CRITICAL);
                            this.PopRecord();
                            return false;
                        }

                        // Scopes other than these three leave the lists empty and never get here,
                        // so the else branch only sees TertiaryMechWarrior.
                        if (obj.Scope == EventScope.SecondaryMech) {
                            goodEvent.SecondaryMech = fullListM[index];
                            RecordLog(string.Format("Mech {0} has been set as additional object",
                                fullListM[index].Description.Id), SimGameLogLevel.CRITICAL);
                        } else if (obj.Scope == EventScope.SecondaryMechWarrior) {
                            goodEvent.SecondaryPilot = fullListP[index];
                            RecordLog(string.Format("Pilot {0} has been set as additional object",
                                fullListP[index].Description.Id), SimGameLogLevel.CRITICAL);
                        } else {
                            goodEvent.TertiaryPilot = fullListP[index];
                            RecordLog(string.Format("Pilot {0} has been set as additional object",
                                fullListP[index].Description.Id), SimGameLogLevel.CRITICAL);
                        }

                        this.PopRecord();
                    }
                    
                    // If we made it this far, then every event we need is valid
                    if (goodEvent != null) {

                        if (scope == EventScope.MechWarrior) {
                            this.PopRecord();
                        }

                        return true;

                    }
                }

                if (scope == EventScope.MechWarrior) {
                    this.PopRecord();
                }
            }
            return false;
        }

        // Fully randomized event
        public void ActivateRandomEvent() {
            // While testing candidates, IsEventValid may leave TargetMechWarrior holding whichever
            // pilot was tested last, so the chosen pilots and mech are written back into the
            // context below.
            PotentialEvent goodEvent = GetRandomEvent();
            if (goodEvent == null) {
                // When no event qualifies, an error is logged and the method returns; AttemptEvent
                // still counts the attempt as a hit.
                log.LogError(string.Format("Unable to find any events of type {0} that meet current requirements.", this.eventType));
                return;
            }


            // Match up any available context not already defined or overriden in a previous event
            // (i.e. don't allow GetRandom to set a secondary BatChat pilot if we're playing a TertiaryBatChat pilot)

            if (goodEvent.Pilot != null) {
                // Only non-null slots are written, so slots this event does not use keep whatever
                // was in them before.
                this.sim.Context.SetObject(GameContextObjectTagEnum.TargetMechWarrior, goodEvent.Pilot);
            }
			if (goodEvent.SecondaryMech != null) {
                this.sim.Context.SetObject(GameContextObjectTagEnum.SecondaryUnit, goodEvent.SecondaryMech);
            }
            if (goodEvent.SecondaryPilot != null) {
                this.sim.Context.SetObject(GameContextObjectTagEnum.SecondaryMechWarrior, goodEvent.SecondaryPilot);
            }
            if (goodEvent.TertiaryPilot != null)
            {
                this.sim.Context.SetObject(GameContextObjectTagEnum.TertiaryMechWarrior, goodEvent.TertiaryPilot);
            }
            // Push into processing queue
            this.ActivateEvent(goodEvent.Def, goodEvent.Pilot);
        }

        // Equivalent of what gets passed to the UI to trigger an event
        public void ActivateEvent(SimGameEventDef def, Pilot pilot = null) {
            // A null def does nothing; otherwise the event is passed to the sim with its own scope
            // and this tracker.
            if (def == null) {
                return;
            }
            RecordLog(string.Format("Activated event Name: {0} | ID: {1}", def.Description.Name,
                def.Description.Id), SimGameLogLevel.CRITICAL);
            RecordLog(string.Format("Event Description: {0}", def.Description.Details), SimGameLogLevel.CRITICAL);

            sim.OnEventTriggered(def, def.Scope, this);
        }

        /// <summary>
        /// Gathers the objects a result applies to: every active mech for AllMechs, every roster
        /// pilot for AllMechWarriors, and otherwise the single object in the context slot for the
        /// scope. An empty slot is logged, and nothing is applied.
        /// </summary>
        private void ApplyResultsToObject(SimGameEventResult result, SimGameEventTracker tracker = null) {
            var theseObjs = new List<object>();
            if (result.Scope == EventScope.AllMechs) {
                foreach (MechDef m in sim.ActiveMechs.Values) {
                    theseObjs.Add(m);
                }
            } else if (result.Scope == EventScope.AllMechWarriors) {
                foreach (Pilot p in sim.PilotRoster) {
                    theseObjs.Add(p);
                }
            } else {
                GameContextObjectTagEnum CTT = EventScopeToTag(result.Scope);
                object o = sim.Context.GetObject(CTT);

                if (o == null) {
                    log.LogError(string.Format("Invalid object Scope: {0} | Emum {1}", result.Scope, CTT.ToString()));
                    return;
                }

                theseObjs.Add(o);
            }


            SimGameState.ApplySimGameEventResult(result, theseObjs, tracker);
        }

        /// <summary>
        /// Picks a result set for the option through the sim, then applies each result in order.
        /// Before applying, it snapshots the tags of each result's primary object into
        /// preAlteredTags. There is one entry per result whose scope is neither AllMechs nor
        /// AllMechWarriors, unless the result was skipped for an invalid requirement scope.
        /// </summary>
        public SimGameEventResultSet OnOptionSelected(SimGameEventOption option,
            out List<TagSet> preAlteredTags) {

            SimGameEventResultSet resultSet = this.sim.GetResultSet(option.ResultSets);

            PushRecord("Result Selected");
            // Only critical is printed on command line for now
            RecordLog("User selected option: " + option.Description.Id, SimGameLogLevel.VERBOSE);

            // Record the "pre-altered" state of each object for tooltips
            preAlteredTags = new List<TagSet>();
            foreach (SimGameEventResult r in resultSet.Results) {

                List<Pilot> tmpPilots = new List<Pilot>();
                List<MechDef> tmpMechs = new List<MechDef>();
                List<TagSet> reqTags = new List<TagSet>();
                List<StatCollection> reqStats = new List<StatCollection>();

                int finalIndex = -1;

                if (r.Requirements != null) {

                    // Builds candidate tags and stats for the requirement check: shuffled active
                    // mechs for RandomMech, otherwise the single tag and stat set of the
                    // requirement's scope.
                    switch (r.Requirements.Scope) {
                        // Requirements cannot be scoped to all mechs or all mechwarriors; such a
                        // result is logged and skipped, with nothing applied or snapshotted.
                        case EventScope.AllMechWarriors:
                        case EventScope.AllMechs:
                            UnityEngine.Debug.LogError("Invalid Requirement Scope: " + r.Requirements.Scope);
                            continue;
                        // A RandomMech requirement is accepted only on a RandomMech result; the
                        // shuffle makes the first match below a random pick.
                        case EventScope.RandomMech:
                            // Can only be primary object
                            if (r.Scope != EventScope.RandomMech) {
                                UnityEngine.Debug.LogError("Invalid Requirement Scope: " + r.Requirements.Scope);
                                continue;
                            }

                            // Choose the first mech that meets the random requirements
                            tmpMechs.AddRange(sim.ActiveMechs.Values);
                            tmpMechs.Shuffle();


                            foreach (MechDef m in tmpMechs) {
                                reqTags.Add(m.MechTags);
                                reqStats.Add(m.Stats);
                            }

                            break;
                        default:
                            reqTags.Add(sim.GetTagsByScope(r.Requirements.Scope));
                            reqStats.Add(sim.GetStatsByScope(r.Requirements.Scope));
                            break;
                    }

                }

                // AllMechs and AllMechWarriors are supposed to be the primary object only.
                // Shouldn't encounter these (will throw error if they're not a primary object)
                if (r.Scope != EventScope.AllMechs && r.Scope != EventScope.AllMechWarriors) {
                    // A new TagSet filled by AddRange keeps the snapshot apart from the live tags
                    // the result is about to change.
                    var initTags = new TagSet();
                    if (r.Scope == EventScope.Company) {
                        initTags.AddRange(this.sim.CompanyTags);
                    } else if (r.Scope == EventScope.Commander) {
                        initTags.AddRange(this.sim.CommanderTags);
                    } else {
                        // Other scopes read their object from the context. Only an object of
                        // exactly StarSystem, MechDef or Pilot type contributes tags; anything
                        // else, or an empty slot, gives an empty snapshot.
                        GameContextObjectTagEnum tagEnum = EventScopeToTag(r.Scope);
                        object obj = this.sim.Context.GetObject(tagEnum);

                        if (obj != null) {
                            if (obj.GetType() == typeof(StarSystem)) {
                                initTags.AddRange(((StarSystem)obj).Tags);
                            } else if (obj.GetType() == typeof(MechDef)) {
                                initTags.AddRange(((MechDef)obj).MechTags);
                            } else if (obj.GetType() == typeof(Pilot)) {
                                initTags.AddRange(((Pilot)obj).pilotDef.PilotTags);
                            }
                        }
                    }
                    
                    if (initTags != null) {
                        preAlteredTags.Add(initTags);
                    }
                }
                
                // Apply
                for (int i = 0; i < reqTags.Count; i++) {
                    // The first candidate that meets the requirements sets finalIndex. Only a
                    // RandomMech result depends on it: other results are applied whatever the
                    // check finds. A null Requirements leaves the candidate lists empty.
                    if (SimGameState.MeetsRequirements(r.Requirements, reqTags[i], reqStats[i], null)) {
                        finalIndex = i;
                        break;
                    }
                }

                // A RandomMech result with no qualifying mech is skipped, though its snapshot is
                // already in preAlteredTags.
                if (r.Scope == EventScope.RandomMech && finalIndex < 0) {
                    continue;
                }

                // Specifically set random mech tags
                object primaryObject = null;
                var primaryObjectTag = GameContextObjectTagEnum.TeamTargetsAlly;
                // The chosen mech goes into the RandomUnit slot, where ApplyResultsToObject finds
                // it through EventScopeToTag(RandomMech).
                if (r.Scope == EventScope.RandomMech) {
                    primaryObject = tmpMechs[finalIndex];
                    primaryObjectTag = GameContextObjectTagEnum.RandomUnit;
                }

                if (primaryObject != null) {
                    this.sim.Context.SetObject(primaryObjectTag, primaryObject);
                }

                ApplyResultsToObject(r, this);

            }
            
            this.PopRecord();

            return resultSet;

        }

        public void SetGuid(string guid)
        {
            this.guid = guid;
        }

    }
}
