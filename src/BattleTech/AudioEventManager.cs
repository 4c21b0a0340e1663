/*
 * All of this state is static and shared by every caller. Event defs are cached in loadedDefs by
 * LoadAudioEventDef, with the DataManager as a fallback, and PlayAudioEvent resolves events
 * through FindDef. Volumes are read from PlayerPrefs on first use and pushed to the sound engine
 * as RTPCs on every set. One-shot emitters are taken from a pool and handed back through
 * PoolAudioEmitter, and unique events are keyed until their emitter returns. Voice-over queues are
 * registered by CreateVOQueue and launched by StartVOQueue. At most one queue runs at a time, and
 * StartNextVOQueue starts the parked ones in arrival order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Logging;

namespace BattleTech
{
    /// <summary>
    /// The game's audio front: plays named events of loaded AudioEventDefs, keeps the music state
    /// (music state, mission status, player state) so it can be stored and restored, sets the
    /// ambience, plays pilot and computer voice lines (with their play chance and one VO queue at a
    /// time), spawns one-shot emitters at world positions and keeps the player's volume settings
    /// (applied as RTPCs and saved in PlayerPrefs).
    /// </summary>
    public static class AudioEventManager
    {
        private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger(LoggerNames.AUDIOEVENTS);

        /// <summary>
        /// Prefix for every PlayerPrefs key used here, e.g. "audio_master" or "audio_subtitles".
        /// </summary>
        private const string PrefsPrefix = "audio_";

        /// <summary>
        /// Backing field for AudioConstants; it stays null until first read or assignment.
        /// </summary>
        private static AudioConstantsDef audioConstants;

        /// <summary>
        /// Def id to def, filled by LoadAudioEventDef. FindDef checks it before asking the
        /// DataManager.
        /// </summary>
        private static readonly Dictionary<string, AudioEventDef> loadedDefs = new Dictionary<string, AudioEventDef>();

        /// <summary>
        /// Queue id to live queue. An entry is dropped in StartNextVOQueue when that queue
        /// finishes.
        /// </summary>
        private static readonly Dictionary<string, VOQueue> voQueues = new Dictionary<string, VOQueue>();

        /// <summary>
        /// Queues asked to start while another was active, kept in the order they asked.
        /// </summary>
        private static readonly List<VOQueue> pendingQueues = new List<VOQueue>();

        /// <summary>
        /// Key of enum type name plus value, mapped to the emitter currently playing it. An entry
        /// blocks a second SpawnUniqueAudioEvent with the same key.
        /// </summary>
        private static readonly Dictionary<string, AudioEmitterObject> uniqueEvents = new Dictionary<string, AudioEmitterObject>();

        /// <summary>
        /// Free emitters, used as a stack: SpawnAudioEmitter takes from the end.
        /// </summary>
        private static readonly List<AudioEmitterObject> emitterPool = new List<AudioEmitterObject>();

        /// <summary>
        /// StartVOQueue acts only on this id. QueueVOEvent also sets it when it has to create a
        /// missing queue.
        /// </summary>
        private static string lastCreatedQueueId;

        /// <summary>
        /// Marks that the three stored fields below hold a snapshot; RestoreMusicState uses it once
        /// and then clears it.
        /// </summary>
        private static bool storedMusic;

        private static AudioState_Music_State storedMusicState;

        private static AudioSwitch_Mission_Status storedMissionStatus;

        private static AudioState_Player_State storedPlayerState;

        /// <summary>
        /// -1 means not read yet. GetVolume replaces it with the stored value, and SetVolume clamps
        /// to 0–100, so it never goes negative again once read or set.
        /// </summary>
        private static float masterVolume = -1f;

        private static float musicVolume = -1f;

        private static float voiceVolume = -1f;

        private static float sfxVolume = -1f;

        private static float ambienceVolume = -1f;

        /// <summary>
        /// Last music values sent to the engine. SetMusicState compares against them to skip
        /// repeats, so writing them directly changes what gets skipped.
        /// </summary>
        public static AudioState_Music_State musicCurrentMusicState;

        public static AudioSwitch_Mission_Status musicCurrentMissionStatus;

        public static AudioState_Player_State musicCurrentPlayerState;

        /// <summary>
        /// Set from outside this class. While true, PlayComputerVO and PlayPilotVO drop lines whose
        /// entry is not marked canInterrupt.
        /// </summary>
        public static bool DialogSequencePlaying;

        /// <summary>
        /// The audio constants; the defaults until the loaded ones are assigned.
        /// </summary>
        public static AudioConstantsDef AudioConstants
        {
            get
            {
                // Falls back to a new default def, so callers never see null even before the
                // loaded constants are assigned.
                if (audioConstants == null)
                {
                    audioConstants = new AudioConstantsDef();
                }
                return audioConstants;
            }
            set
            {
                audioConstants = value;
            }
        }

        public static VOQueue ActiveQueue { get; private set; }

        public static bool QueueActive
        {
            // A queue can still be the ActiveQueue after its own flag has gone false; it then
            // counts as inactive, and StartVOQueue will replace it.
            get { return ActiveQueue != null && ActiveQueue.queueActive; }
        }

        public static float MasterVolume
        {
            get { return GetVolume(ref masterVolume, "master"); }
            set { SetVolume(ref masterVolume, "master", value, AudioRTPCList.bt_volume_master); }
        }

        public static float MusicVolume
        {
            get { return GetVolume(ref musicVolume, "music"); }
            set { SetVolume(ref musicVolume, "music", value, AudioRTPCList.bt_volume_music); }
        }

        public static float VoiceVolume
        {
            get { return GetVolume(ref voiceVolume, "voice"); }
            set { SetVolume(ref voiceVolume, "voice", value, AudioRTPCList.bt_volume_vo); }
        }

        public static float SFXVolume
        {
            get { return GetVolume(ref sfxVolume, "sfx"); }
            set { SetVolume(ref sfxVolume, "sfx", value, AudioRTPCList.bt_volume_sfx_ui); }
        }

        public static float AmbienceVolume
        {
            get { return GetVolume(ref ambienceVolume, "ambience"); }
            set { SetVolume(ref ambienceVolume, "ambience", value, AudioRTPCList.bt_volume_ambience); }
        }

        public static bool UseSubtitles
        {
            // Default 1, so subtitles are on when the key has never been written.
            get { return PlayerPrefs.GetInt(PrefsPrefix + "subtitles", 1) != 0; }
            set { PlayerPrefs.SetInt(PrefsPrefix + "subtitles", value ? 1 : 0); }
        }

        public static bool UsePilotVO
        {
            // Default 1, so pilot voice lines play unless the player turned them off.
            get { return PlayerPrefs.GetInt(PrefsPrefix + "pilotvo", 1) != 0; }
            set { PlayerPrefs.SetInt(PrefsPrefix + "pilotvo", value ? 1 : 0); }
        }

        private static float GetVolume(ref float cached, string key)
        {
            // Reads PlayerPrefs only on the first call; a key never saved gives 100, i.e. full
            // volume.
            if (cached < 0f)
            {
                cached = PlayerPrefs.GetFloat(PrefsPrefix + key, 100f);
            }
            return cached;
        }

        private static void SetVolume(ref float cached, string key, float value, AudioRTPCList rtpc)
        {
            // Out-of-range input is clamped, e.g. 150 becomes 100 and -5 becomes 0. The same
            // clamped value is cached, saved and sent to the engine.
            cached = Mathf.Clamp(value, 0f, 100f);
            PlayerPrefs.SetFloat(PrefsPrefix + key, cached);
            // The RTPC is set right away, so the change is heard without waiting for
            // SaveAudioSettings.
            WwiseManager.SetRTPC<AudioRTPCList>(rtpc, cached, null);
        }

        public static void SaveAudioSettings()
        {
            // Reads through the getters, so a volume never touched this session is re-written with
            // its stored value, or 100 when none was stored.
            PlayerPrefs.SetFloat(PrefsPrefix + "master", MasterVolume);
            PlayerPrefs.SetFloat(PrefsPrefix + "music", MusicVolume);
            PlayerPrefs.SetFloat(PrefsPrefix + "voice", VoiceVolume);
            PlayerPrefs.SetFloat(PrefsPrefix + "sfx", SFXVolume);
            PlayerPrefs.SetFloat(PrefsPrefix + "ambience", AmbienceVolume);
            // Writes the pending PlayerPrefs changes to disk, including those already made by
            // SetVolume.
            PlayerPrefs.Save();
        }

        /// <summary>
        /// Makes an event def playable: the one already in the data manager, else a load is
        /// requested and the def is taken when it is there.
        /// </summary>
        public static void LoadAudioEventDef(string id)
        {
            // An id already cached returns at once, so each def's soundbanks are loaded only on
            // the call that first caches it.
            if (string.IsNullOrEmpty(id) || loadedDefs.ContainsKey(id))
            {
                return;
            }
            // FindDef also checks the DataManager, so a def loaded elsewhere is taken without a
            // new request.
            AudioEventDef def = FindDef(id);
            if (def == null)
            {
                Data.DataManager dataManager = DataManager;
                if (dataManager != null)
                {
                    // Asks for the def and processes the requests before looking again. If the def
                    // still isn't there afterwards, nothing is cached, and a later call tries
                    // again.
                    dataManager.RequestResource(BattleTechResourceType.AudioEventDef, id);
                    dataManager.ProcessRequests();
                    def = FindDef(id);
                }
            }
            if (def != null)
            {
                loadedDefs[id] = def;
                // Banks are loaded only when the sound engine manager exists at this moment. A def
                // cached without it does not get its banks from a later call, because of the early
                // return above.
                if (def.soundbankList != null && WwiseManager.HasInstance)
                {
                    for (int i = 0; i < def.soundbankList.Length; i++)
                    {
                        WwiseManager.Instance.LoadBank(def.soundbankList[i]);
                    }
                }
            }
        }

        public static void UnloadAudioEventDef(string id)
        {
            if (!string.IsNullOrEmpty(id))
            {
                // Only the cache entry is removed. FindDef can still return the def through the
                // DataManager, and loaded banks are left as they are.
                loadedDefs.Remove(id);
            }
        }

        private static Data.DataManager DataManager
        {
            get
            {
                GameInstance game = UnityGameInstance.BattleTechGame;
                // Null before the game instance exists; callers then skip the DataManager path.
                return game != null ? game.DataManager : null;
            }
        }

        private static AudioEventDef FindDef(string id)
        {
            AudioEventDef def;
            // The local cache wins over the DataManager.
            if (loadedDefs.TryGetValue(id, out def))
            {
                return def;
            }
            Data.DataManager dataManager = DataManager;
            if (dataManager != null && dataManager.Exists(BattleTechResourceType.AudioEventDef, id))
            {
                // The cast yields null if the stored resource is not an AudioEventDef.
                return dataManager.Get(BattleTechResourceType.AudioEventDef, id) as AudioEventDef;
            }
            return null;
        }

        /// <summary>
        /// Plays event eventId of def defId (loaded first when it isn't) on audioObject (the def's
        /// own default object when null). False when the def or the event is unknown.
        /// </summary>
        public static bool PlayAudioEvent(string defId, string eventId, AkGameObj audioObject = null, AkCallbackManager.EventCallback callback = null)
        {
            // Empty ids return false without logging a warning.
            if (string.IsNullOrEmpty(defId) || string.IsNullOrEmpty(eventId))
            {
                return false;
            }
            // Caches the def and loads its banks on first use, so a caller does not need to load
            // the def first.
            LoadAudioEventDef(defId);
            AudioEventDef def = FindDef(defId);
            if (def == null)
            {
                logger.LogWarning("PlayAudioEvent: no audio event def " + defId);
                return false;
            }
            AudioEvent audioEvent = def.GetAudioEvent(eventId);
            if (audioEvent == null)
            {
                logger.LogWarning("PlayAudioEvent: def " + defId + " has no event " + eventId);
                return false;
            }
            // The null audioObject and callback are passed on; per this method's summary, the
            // def's default object is then used.
            audioEvent.Play(audioObject, callback);
            return true;
        }

        public static void SetMusicState(AudioState_Music_State musicState, AudioSwitch_Mission_Status missionStatus, AudioState_Player_State playerState, bool force = false)
        {
            // Skipped only when all three values match the last ones sent. force re-sends them
            // even when they are equal.
            if (!force && musicState == musicCurrentMusicState && missionStatus == musicCurrentMissionStatus && playerState == musicCurrentPlayerState)
            {
                return;
            }
            // The mirrors are updated before the engine calls, so StoreMusicState captures the
            // requested values.
            musicCurrentMusicState = musicState;
            musicCurrentMissionStatus = missionStatus;
            musicCurrentPlayerState = playerState;
            // State names are built from the enum names, e.g. musicState Combat gives
            // "AudioState_Music_State_Combat".
            WwiseManager.SetState("AudioStateList_Music_State", "AudioState_Music_State_" + musicState);
            // The mission status is a switch on the music object, while the other two values are
            // global states.
            WwiseManager.SetSwitch<AudioSwitch_Mission_Status>(missionStatus, WwiseManager.MusicAudioObject);
            WwiseManager.SetState("AudioStateList_Player_State", "AudioState_Player_State_" + playerState);
        }

        public static void StoreMusicState()
        {
            // There is one slot: a second store overwrites the first without a restore in between.
            storedMusic = true;
            storedMusicState = musicCurrentMusicState;
            storedMissionStatus = musicCurrentMissionStatus;
            storedPlayerState = musicCurrentPlayerState;
        }

        public static void RestoreMusicState()
        {
            if (!storedMusic)
            {
                return;
            }
            // The flag is cleared first, so a second restore without a new store does nothing.
            storedMusic = false;
            // Forced, because something may have changed the engine state since the store without
            // updating the mirrors.
            SetMusicState(storedMusicState, storedMissionStatus, storedPlayerState, true);
        }

        public static void SetAmbience(AudioState_ambiences ambience)
        {
            // As in SetMusicState, the state name is the prefix plus the enum name.
            WwiseManager.SetState("AudioStateList_ambiences", "AudioState_ambiences_" + ambience);
        }

        /// <summary>
        /// A one-shot emitter at worldPos that posts the event and goes back to the pool when the
        /// event ends (pooled only when usePool).
        /// </summary>
        public static AudioEmitterObject SpawnAudioEmitter<T>(T audioEvent, Vector3 worldPos, bool usePool = true) where T : struct, IConvertible
        {
            AudioEmitterObject emitter = null;
            // Pooled entries that compare equal to null, as Unity objects do once destroyed, are
            // discarded until a live one is found or the pool is empty.
            while (emitterPool.Count > 0 && emitter == null)
            {
                emitter = emitterPool[emitterPool.Count - 1];
                emitterPool.RemoveAt(emitterPool.Count - 1);
            }
            if (emitter == null)
            {
                // Only when the pool had no live emitter. The object name includes the event for
                // identification.
                GameObject go = new GameObject("AudioEmitter_" + audioEvent);
                emitter = go.AddComponent<AudioEmitterObject>();
            }
            // A reused emitter is activated and moved before the event is posted, so the sound
            // starts at worldPos.
            emitter.gameObject.SetActive(true);
            emitter.transform.position = worldPos;
            // usePool is passed to the emitter, which hands it back to PoolAudioEmitter when the
            // event ends.
            emitter.PostEvent<T>(audioEvent, worldPos, usePool);
            return emitter;
        }

        /// <summary>
        /// Like SpawnAudioEmitter, but an event that is still playing is not started twice.
        /// </summary>
        public static AudioEmitterObject SpawnUniqueAudioEvent<T>(T audioEvent, Vector3 worldPos) where T : struct, IConvertible
        {
            // The enum type name keeps equal values of different event enums apart, e.g.
            // "AudioEventList_vo_vo_play_pilots".
            string key = typeof(T).Name + "_" + audioEvent;
            if (uniqueEvents.ContainsKey(key))
            {
                // Returns null rather than the playing emitter, so callers must handle null.
                return null;
            }
            // Not pooled, so on its end PoolAudioEmitter only frees the key and drops the emitter.
            AudioEmitterObject emitter = SpawnAudioEmitter<T>(audioEvent, worldPos, false);
            uniqueEvents[key] = emitter;
            return emitter;
        }

        /// <summary>
        /// Called by an emitter whose event ended.
        /// </summary>
        public static void PoolAudioEmitter(AudioEmitterObject emitter, bool usePool)
        {
            if (emitter == null)
            {
                return;
            }
            // A linear search by value, because the caller only knows the emitter and not its key.
            foreach (KeyValuePair<string, AudioEmitterObject> pair in uniqueEvents)
            {
                if (pair.Value == emitter)
                {
                    uniqueEvents.Remove(pair.Key);
                    // The break must follow the Remove at once, since changing the dictionary
                    // invalidates the enumerator.
                    break;
                }
            }
            // The Contains check keeps an emitter from entering the pool twice and being handed
            // out to two events.
            if (usePool && !emitterPool.Contains(emitter))
            {
                emitterPool.Add(emitter);
            }
        }

        /// <summary>
        /// Maps a category to a probability from the constants. Special shares Always's value, and
        /// any other value, such as Rare, gets the Rare value.
        /// </summary>
        private static float PlayChance(VOPlayChance chance)
        {
            AudioConstantsDef constants = AudioConstants;
            switch (chance)
            {
                case VOPlayChance.Always:
                case VOPlayChance.Special:
                    return constants.VOPlayChance_Always;
                case VOPlayChance.Common:
                    return constants.VOPlayChance_Common;
                case VOPlayChance.Uncommon:
                    return constants.VOPlayChance_Uncommon;
                default:
                    return constants.VOPlayChance_Rare;
            }
        }

        private static bool RollChance(VOPlayChance chance)
        {
            // Random.value is in [0,1] and the test is <=. For example, with a chance of 0.25 a
            // roll of 0.2 plays and 0.3 does not. The debug flag bypasses the roll entirely.
            return AudioConstants.DEBUG_Always_Play_VO || UnityEngine.Random.value <= PlayChance(chance);
        }

        /// <summary>
        /// The computer voice line of the event on the global object; false when the chance roll
        /// fails or a dialog sequence is playing a line that can't be interrupted.
        /// </summary>
        public static bool PlayComputerVO(ComputerVOEvents voEvent, AkCallbackManager.EventCallback callback = null, object cookie = null)
        {
            ComputerVOEntryData entry = AudioConstants.GetComputerVOEntryData(voEvent);
            // The dialog check runs before the roll, so blocked lines never consume a random
            // number.
            if (DialogSequencePlaying && !entry.canInterrupt)
            {
                return false;
            }
            if (!RollChance(entry.voChance))
            {
                return false;
            }
            // The switch selects which line the generic play event voices, so it must be set
            // before posting.
            WwiseManager.SetSwitch<AudioSwitch_dialog_lines_computer_ai>(entry.switchValue, WwiseManager.GlobalAudioObject);
            // A playing id of 0 means the post failed, so this returns true only when the engine
            // accepted the event.
            return WwiseManager.PostEvent<AudioEventList_vo>(AudioEventList_vo.vo_play_computer_ai, WwiseManager.GlobalAudioObject, callback, cookie) != 0u;
        }

        /// <summary>
        /// The pilot's voice line of the event on the actor's audio object. Pilot VO can be
        /// switched off by the player; a queued line skips the chance roll.
        /// </summary>
        public static bool PlayPilotVO(VOEvents voEvent, AbstractActor actor, AkCallbackManager.EventCallback callback = null, object cookie = null, bool queued = false)
        {
            // Checked first: the player setting, and a unit without a representation, which has no
            // audio object to speak from.
            if (!UsePilotVO || actor == null || actor.GameRep == null)
            {
                return false;
            }
            VOEntryData entry = AudioConstants.GetVOEntryData(voEvent);
            if (DialogSequencePlaying && !entry.canInterrupt)
            {
                return false;
            }
            // Queued lines already passed their chance when they were queued, so they always try
            // to play.
            if (!queued && !RollChance(entry.voChance))
            {
                return false;
            }
            AkGameObj audioObject = actor.GameRep.audioObject;
            // The switch goes on the actor's own object, so simultaneous pilots keep separate
            // lines.
            WwiseManager.SetSwitch<AudioSwitch_dialog_lines_pilots>(entry.switchValue, audioObject);
            return WwiseManager.PostEvent<AudioEventList_vo>(AudioEventList_vo.vo_play_pilots, audioObject, callback, cookie) != 0u;
        }

        /// <summary>
        /// One unit of the list (picked at random among those with a representation) says the line.
        /// </summary>
        public static bool PlayRandomPilotVO(VOEvents voEvent, Team team, List<AbstractActor> units)
        {
            if (units == null || units.Count == 0)
            {
                return false;
            }
            List<AbstractActor> speakers = new List<AbstractActor>();
            for (int i = 0; i < units.Count; i++)
            {
                // Dead units and units without a representation are left out, so PlayPilotVO's own
                // null checks are not what decides the speaker.
                if (units[i] != null && !units[i].IsDead && units[i].GameRep != null)
                {
                    speakers.Add(units[i]);
                }
            }
            if (speakers.Count == 0)
            {
                return false;
            }
            // The int overload of Random.Range excludes its upper bound, so the index is always in
            // 0..Count-1. The chance roll still applies.
            return PlayPilotVO(voEvent, speakers[UnityEngine.Random.Range(0, speakers.Count)], null, null, false);
        }

        /// <summary>
        /// Stops the pilot lines playing on the team's units.
        /// </summary>
        public static void InterruptPilotVOForTeam(Team team, AkCallbackManager.EventCallback callback = null)
        {
            if (team != null && team.units != null)
            {
                for (int i = 0; i < team.units.Count; i++)
                {
                    AbstractActor actor = team.units[i];
                    if (actor != null && actor.GameRep != null)
                    {
                        // Stops are posted per unit object, since pilot lines play on each actor's
                        // own object.
                        WwiseManager.PostEvent<AudioEventList_vo>(AudioEventList_vo.vo_stop_pilots, actor.GameRep.audioObject, null, null);
                    }
                }
            }
            // Invoked synchronously, right after the stops are posted, as if an event had ended.
            // It runs with null cookie and info even when the team was null.
            if (callback != null)
            {
                callback(null, AkCallbackType.AK_EndOfEvent, null);
            }
        }

        public static void ComputerVOAudioCallback(object in_cookie, AkCallbackType in_type, object in_info)
        {
            logger.LogDebug("Computer VO ended: " + in_cookie);
        }

        public static void PilotVOAudioCallback(object in_cookie, AkCallbackType in_type, object in_info)
        {
            logger.LogDebug("Pilot VO ended: " + in_cookie);
        }

        /// <summary>
        /// A new queue (a VOQueue component on its own object); QueueVOEvent and StartVOQueue act
        /// on the last one created.
        /// </summary>
        public static VOQueue CreateVOQueue(string queueId, float queueCompleteDelay = -1f, MessageCenterMessage queueCompleteMessage = null, AkCallbackManager.EventCallback queueCompleteCallback = null)
        {
            GameObject go = new GameObject("VOQueue_" + queueId);
            VOQueue queue = go.AddComponent<VOQueue>();
            queue.Init(queueId, queueCompleteDelay, queueCompleteMessage, queueCompleteCallback);
            // A queue created with an existing id replaces the dictionary entry, and the earlier
            // queue object is no longer reachable through it.
            voQueues[queueId] = queue;
            // Makes this the queue StartVOQueue will start.
            lastCreatedQueueId = queueId;
            return queue;
        }

        public static void QueueVOEvent(string queueId, VOEvents voEvent, AbstractActor actor)
        {
            VOQueue queue;
            if (!voQueues.TryGetValue(queueId, out queue))
            {
                // Created with the defaults: no completion delay, message or callback. This also
                // makes it the last created queue.
                queue = CreateVOQueue(queueId);
            }
            // A pilot entry: the computer event is left at its default and the flag passed is
            // false.
            queue.AddQueueData(new QueuedVOData(voEvent, default(ComputerVOEvents), false, actor));
        }

        /// <summary>
        /// Starts the last created queue, or keeps it waiting while another one is active.
        /// </summary>
        public static void StartVOQueue(float initialDelay)
        {
            VOQueue queue;
            // Nothing happens when no queue was created or the last one already finished and was
            // removed.
            if (lastCreatedQueueId == null || !voQueues.TryGetValue(lastCreatedQueueId, out queue))
            {
                return;
            }
            if (QueueActive)
            {
                // The queue is parked once, even if it is started repeatedly while another one
                // runs.
                if (!pendingQueues.Contains(queue))
                {
                    pendingQueues.Add(queue);
                }
                return;
            }
            // Set before StartQueue, so QueueActive can reflect this queue as soon as it marks
            // itself active.
            ActiveQueue = queue;
            queue.StartQueue(initialDelay);
        }

        /// <summary>
        /// Called by a queue that finished: the next waiting queue starts.
        /// </summary>
        public static void StartNextVOQueue(VOQueue finished)
        {
            if (finished != null)
            {
                // The finished queue is unregistered everywhere before its object is destroyed, so
                // no later lookup returns a destroyed queue.
                voQueues.Remove(finished.queueId);
                pendingQueues.Remove(finished);
                if (ActiveQueue == finished)
                {
                    ActiveQueue = null;
                }
                UnityEngine.Object.Destroy(finished.gameObject);
            }
            // Parked queues start in the order they were parked, each after the constant
            // QueuedAudioDelay. A null argument just tries to start the next one.
            if (pendingQueues.Count > 0 && !QueueActive)
            {
                VOQueue next = pendingQueues[0];
                pendingQueues.RemoveAt(0);
                ActiveQueue = next;
                next.StartQueue(AudioConstants.QueuedAudioDelay);
            }
        }
    }
}
