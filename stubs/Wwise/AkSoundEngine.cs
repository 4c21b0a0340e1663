// Stand-in for the Wwise SDK's AkSoundEngine: accepts calls, keeps banks, game objects, states, switches and RTPC values, and ends posted events on the next frame.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class AkSoundEngine
{
    public const uint AK_INVALID_PLAYING_ID = 0;
    public const uint AK_INVALID_UNIQUE_ID = 0;
    public const uint AK_INVALID_BANK_ID = 0;
    public const ulong AK_INVALID_GAME_OBJECT = ulong.MaxValue;
    public const int AK_DEFAULT_POOL_ID = -1;

    private class PlayingEvent
    {
        public uint eventID;
        public ulong gameObjID;
    }

    private static readonly object sync = new object();
    private static readonly Dictionary<GameObject, ulong> gameObjectIDs = new Dictionary<GameObject, ulong>(ReferenceEqualityComparer.Instance);
    private static ulong nextGameObjectID = 1;
    private static readonly Dictionary<string, int> bankRefCounts = new Dictionary<string, int>();
    private static readonly Dictionary<uint, uint> states = new Dictionary<uint, uint>();
    private static readonly Dictionary<(ulong, uint), uint> switches = new Dictionary<(ulong, uint), uint>();
    private static readonly Dictionary<uint, float> globalRTPCs = new Dictionary<uint, float>();
    private static readonly Dictionary<(ulong, uint), float> objectRTPCs = new Dictionary<(ulong, uint), float>();
    private static readonly Dictionary<uint, string> names = new Dictionary<uint, string>();
    private static readonly Dictionary<uint, PlayingEvent> playing = new Dictionary<uint, PlayingEvent>();
    private static readonly HashSet<ulong> defaultListeners = new HashSet<ulong>();
    private static uint nextPlayingID = 1;
    private static string currentLanguage = "English(US)";
    private static string basePath = string.Empty;
    /// <summary>
    /// The stub starts out initialized, so IsInitialized is true before any Init; in the Wwise
    /// integration it stays false until the sound engine has been initialized.
    /// </summary>
    private static bool initialized = true;

    /// <summary>
    /// FNV-1 32-bit hash of the lower-cased name, the sound engine's scheme for turning names into ids.
    /// </summary>
    public static uint GetIDFromString(string in_pszString)
    {
        if (in_pszString == null)
        {
            return AK_INVALID_UNIQUE_ID;
        }
        uint hash = 2166136261u;
        string lower = in_pszString.ToLowerInvariant();
        for (int i = 0; i < lower.Length; i++)
        {
            hash *= 16777619u;
            hash ^= (byte)lower[i];
        }
        return hash;
    }

    private static uint NameToID(string name)
    {
        uint id = GetIDFromString(name);
        if (name != null)
        {
            lock (sync)
            {
                names[id] = name;
            }
        }
        return id;
    }

    /// <summary>Name last seen for an id, or null when the id was only ever given as a number.</summary>
    public static string GetNameFromID(uint id)
    {
        lock (sync)
        {
            string name;
            return names.TryGetValue(id, out name) ? name : null;
        }
    }

    // ---- Initialisation ----

    public static bool IsInitialized()
    {
        return initialized;
    }

    public static AKRESULT Init()
    {
        initialized = true;
        return AKRESULT.AK_Success;
    }

    public static void Term()
    {
        lock (sync)
        {
            // Term forgets playing events, banks and game object ids but keeps states, switches,
            // RTPC values, names and listeners. Because nextGameObjectID is not reset, objects
            // registered afterwards get new ids and never see the entries left under the old ones.
            initialized = false;
            playing.Clear();
            bankRefCounts.Clear();
            gameObjectIDs.Clear();
        }
    }

    public static AKRESULT SetBasePath(string in_pszBasePath)
    {
        basePath = in_pszBasePath ?? string.Empty;
        return AKRESULT.AK_Success;
    }

    public static string GetBasePath()
    {
        return basePath;
    }

    public static AKRESULT SetCurrentLanguage(string in_pszLanguageName)
    {
        currentLanguage = in_pszLanguageName;
        return AKRESULT.AK_Success;
    }

    public static string GetCurrentLanguage()
    {
        return currentLanguage;
    }

    public static AKRESULT RenderAudio()
    {
        // RenderAudio, Suspend and WakeupFromSuspend do nothing and report success, whereas the
        // SDK processes audio and suspends or resumes output.
        return AKRESULT.AK_Success;
    }

    public static AKRESULT Suspend()
    {
        return AKRESULT.AK_Success;
    }

    public static AKRESULT WakeupFromSuspend()
    {
        return AKRESULT.AK_Success;
    }

    // ---- Banks ----

    public static AKRESULT LoadBank(string in_pszString, int in_memPoolId, out uint out_bankID)
    {
        // No bank file is read here, whereas the sound engine fails for a bank it cannot find. Any
        // non-empty name succeeds and adds one to its count. The id is the hash of the name and is
        // set even when the name is null or empty.
        out_bankID = NameToID(in_pszString);
        if (string.IsNullOrEmpty(in_pszString))
        {
            return AKRESULT.AK_InvalidParameter;
        }
        lock (sync)
        {
            int count;
            bankRefCounts.TryGetValue(in_pszString, out count);
            bankRefCounts[in_pszString] = count + 1;
        }
        return AKRESULT.AK_Success;
    }

    public static AKRESULT LoadBank(string in_pszString, out uint out_bankID)
    {
        return LoadBank(in_pszString, AK_DEFAULT_POOL_ID, out out_bankID);
    }

    /// <summary>Asynchronous form: the bank is loaded at once and the callback fires on the next frame.</summary>
    public static AKRESULT LoadBank(string in_pszString, AkCallbackManager.BankCallback in_pfnBankCallback, object in_pCookie, int in_memPoolId, out uint out_bankID)
    {
        AKRESULT result = LoadBank(in_pszString, in_memPoolId, out out_bankID);
        if (in_pfnBankCallback != null)
        {
            uint bankID = out_bankID;
            AkCallbackManager.Enqueue(0, in_pCookie, () => in_pfnBankCallback(bankID, IntPtr.Zero, result, (uint)in_memPoolId, in_pCookie));
        }
        return result;
    }

    public static AKRESULT UnloadBank(string in_pszString, IntPtr in_pInMemoryBankPtr)
    {
        lock (sync)
        {
            int count;
            if (in_pszString == null || !bankRefCounts.TryGetValue(in_pszString, out count))
            {
                return AKRESULT.AK_IDNotFound;
            }
            if (count <= 1)
            {
                bankRefCounts.Remove(in_pszString);
            }
            else
            {
                bankRefCounts[in_pszString] = count - 1;
            }
        }
        return AKRESULT.AK_Success;
    }

    public static AKRESULT UnloadBank(string in_pszString)
    {
        return UnloadBank(in_pszString, IntPtr.Zero);
    }

    public static AKRESULT UnloadBank(string in_pszString, IntPtr in_pInMemoryBankPtr, AkCallbackManager.BankCallback in_pfnBankCallback, object in_pCookie)
    {
        AKRESULT result = UnloadBank(in_pszString, in_pInMemoryBankPtr);
        if (in_pfnBankCallback != null)
        {
            uint bankID = GetIDFromString(in_pszString);
            AkCallbackManager.Enqueue(0, in_pCookie, () => in_pfnBankCallback(bankID, IntPtr.Zero, result, 0, in_pCookie));
        }
        return result;
    }

    public static bool IsBankLoaded(string in_pszString)
    {
        lock (sync)
        {
            return in_pszString != null && bankRefCounts.ContainsKey(in_pszString);
        }
    }

    public static AKRESULT ClearBanks()
    {
        lock (sync)
        {
            bankRefCounts.Clear();
        }
        return AKRESULT.AK_Success;
    }

    public static AKRESULT PrepareEvent(AkPreparationType in_PreparationType, string[] in_ppszString, uint in_uNumEvent)
    {
        // Nothing is prepared here: at most in_uNumEvent names are hashed and remembered for
        // GetNameFromID.
        if (in_ppszString != null)
        {
            for (int i = 0; i < in_ppszString.Length && i < in_uNumEvent; i++)
            {
                NameToID(in_ppszString[i]);
            }
        }
        return AKRESULT.AK_Success;
    }

    // ---- Game objects ----

    private static ulong GetGameObjectID(GameObject gameObject, bool register)
    {
        if (ReferenceEquals(gameObject, null))
        {
            return AK_INVALID_GAME_OBJECT;
        }
        lock (sync)
        {
            ulong id;
            if (!gameObjectIDs.TryGetValue(gameObject, out id))
            {
                if (!register)
                {
                    return AK_INVALID_GAME_OBJECT;
                }
                // Ids count up from 1 in registration order; the Unity integration instead derives
                // them from the object's instance id, so these numbers differ from the real ones.
                id = nextGameObjectID++;
                gameObjectIDs[gameObject] = id;
            }
            return id;
        }
    }

    public static AKRESULT RegisterGameObj(GameObject gameObject)
    {
        GetGameObjectID(gameObject, true);
        return ReferenceEquals(gameObject, null) ? AKRESULT.AK_InvalidParameter : AKRESULT.AK_Success;
    }

    public static AKRESULT RegisterGameObj(GameObject gameObject, string name)
    {
        return RegisterGameObj(gameObject);
    }

    public static bool IsGameObjectRegistered(GameObject gameObject)
    {
        return GetGameObjectID(gameObject, false) != AK_INVALID_GAME_OBJECT;
    }

    public static AKRESULT UnregisterGameObj(GameObject gameObject)
    {
        if (ReferenceEquals(gameObject, null))
        {
            return AKRESULT.AK_InvalidParameter;
        }
        lock (sync)
        {
            ulong id;
            if (!gameObjectIDs.TryGetValue(gameObject, out id))
            {
                return AKRESULT.AK_Success;
            }
            gameObjectIDs.Remove(gameObject);
            RemoveObjectEntries(switches, id);
            RemoveObjectEntries(objectRTPCs, id);
            defaultListeners.Remove(id);
        }
        return AKRESULT.AK_Success;
    }

    /// <summary>Drops the per-object entries (switches or RTPC values) of one game object id.</summary>
    private static void RemoveObjectEntries<T>(Dictionary<(ulong, uint), T> entries, ulong id)
    {
        var keys = new List<(ulong, uint)>();
        foreach (var key in entries.Keys)
        {
            if (key.Item1 == id)
            {
                keys.Add(key);
            }
        }
        foreach (var key in keys)
        {
            entries.Remove(key);
        }
    }

    public static AKRESULT UnregisterAllGameObj()
    {
        lock (sync)
        {
            gameObjectIDs.Clear();
            switches.Clear();
            objectRTPCs.Clear();
            defaultListeners.Clear();
        }
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetObjectPosition(GameObject gameObject, Transform transform)
    {
        // The transform is discarded; the call only registers the object.
        GetGameObjectID(gameObject, true);
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetObjectPosition(GameObject gameObject, Vector3 position, Vector3 forward, Vector3 up)
    {
        GetGameObjectID(gameObject, true);
        return AKRESULT.AK_Success;
    }

    public static AKRESULT AddDefaultListener(GameObject gameObject)
    {
        ulong id = GetGameObjectID(gameObject, true);
        lock (sync)
        {
            defaultListeners.Add(id);
        }
        return AKRESULT.AK_Success;
    }

    public static AKRESULT RemoveDefaultListener(GameObject gameObject)
    {
        ulong id = GetGameObjectID(gameObject, false);
        lock (sync)
        {
            defaultListeners.Remove(id);
        }
        return AKRESULT.AK_Success;
    }

    // ---- Events ----

    public static uint PostEvent(string in_pszEventName, GameObject in_gameObjectID)
    {
        return PostEvent(NameToID(in_pszEventName), in_gameObjectID, 0, null, null);
    }

    public static uint PostEvent(string in_pszEventName, GameObject in_gameObjectID, uint in_uFlags, AkCallbackManager.EventCallback in_pfnCallback, object in_pCookie)
    {
        return PostEvent(NameToID(in_pszEventName), in_gameObjectID, in_uFlags, in_pfnCallback, in_pCookie);
    }

    public static uint PostEvent(uint in_eventID, GameObject in_gameObjectID)
    {
        return PostEvent(in_eventID, in_gameObjectID, 0, null, null);
    }

    /// <summary>
    /// Returns a new playing id. The event plays for one frame: on the next frame it ends and, when
    /// AK_EndOfEvent was asked for, the callback gets an AkEventCallbackInfo.
    /// </summary>
    public static uint PostEvent(uint in_eventID, GameObject in_gameObjectID, uint in_uFlags, AkCallbackManager.EventCallback in_pfnCallback, object in_pCookie)
    {
        if (in_eventID == AK_INVALID_UNIQUE_ID)
        {
            return AK_INVALID_PLAYING_ID;
        }
        ulong gameObjID = GetGameObjectID(in_gameObjectID, true);
        uint playingID;
        lock (sync)
        {
            playingID = nextPlayingID++;
            if (nextPlayingID == AK_INVALID_PLAYING_ID)
            {
                nextPlayingID = 1;
            }
            playing[playingID] = new PlayingEvent { eventID = in_eventID, gameObjID = gameObjID };
        }
        // Only the end of the event is ever reported; markers, durations, music sync and the other
        // callback types asked for in in_uFlags never fire here.
        bool wantsEnd = in_pfnCallback != null && (in_uFlags & (uint)AkCallbackType.AK_EndOfEvent) != 0;
        AkCallbackManager.Enqueue(playingID, in_pCookie, () =>
        {
            bool wasPlaying;
            lock (sync)
            {
                wasPlaying = playing.Remove(playingID);
            }
            if (wantsEnd && wasPlaying)
            {
                var info = new AkCallbackManager.AkEventCallbackInfo
                {
                    pCookie = in_pCookie,
                    gameObjID = gameObjID,
                    playingID = playingID,
                    eventID = in_eventID
                };
                in_pfnCallback(in_pCookie, AkCallbackType.AK_EndOfEvent, info);
            }
        });
        return playingID;
    }

    public static bool IsPlaying(uint in_playingID)
    {
        lock (sync)
        {
            return playing.ContainsKey(in_playingID);
        }
    }

    /// <summary>Number of events still playing on a game object (all objects for null).</summary>
    public static int GetPlayingCount(GameObject gameObject)
    {
        ulong id = ReferenceEquals(gameObject, null) ? AK_INVALID_GAME_OBJECT : GetGameObjectID(gameObject, false);
        int count = 0;
        lock (sync)
        {
            foreach (PlayingEvent p in playing.Values)
            {
                if (id == AK_INVALID_GAME_OBJECT || p.gameObjID == id)
                {
                    count++;
                }
            }
        }
        return count;
    }

    public static AKRESULT PostTrigger(string in_pszTrigger, GameObject in_gameObjectID)
    {
        NameToID(in_pszTrigger);
        GetGameObjectID(in_gameObjectID, true);
        return AKRESULT.AK_Success;
    }

    public static AKRESULT PostTrigger(uint in_triggerID, GameObject in_gameObjectID)
    {
        GetGameObjectID(in_gameObjectID, true);
        return AKRESULT.AK_Success;
    }

    public static AKRESULT ExecuteActionOnEvent(string in_pszEventName, AkActionOnEventType in_ActionType, GameObject in_gameObjectID, int in_uTransitionDuration, AkCurveInterpolation in_eFadeCurve)
    {
        return ExecuteActionOnEvent(NameToID(in_pszEventName), in_ActionType, in_gameObjectID, in_uTransitionDuration, in_eFadeCurve);
    }

    /// <summary>Every posted event already ends on the next frame, so actions on events only need to be accepted.</summary>
    public static AKRESULT ExecuteActionOnEvent(uint in_eventID, AkActionOnEventType in_ActionType, GameObject in_gameObjectID, int in_uTransitionDuration, AkCurveInterpolation in_eFadeCurve)
    {
        // Nothing is stopped, paused or resumed. After a Stop the event still counts in IsPlaying
        // and GetPlayingCount until it ends on the next frame, and that end still fires its
        // callback.
        return in_eventID == AK_INVALID_UNIQUE_ID ? AKRESULT.AK_IDNotFound : AKRESULT.AK_Success;
    }

    public static AKRESULT ExecuteActionOnEvent(string in_pszEventName, AkActionOnEventType in_ActionType)
    {
        return ExecuteActionOnEvent(in_pszEventName, in_ActionType, null, 0, AkCurveInterpolation.AkCurveInterpolation_Linear);
    }

    // Posted events end on the next frame and fire their end callback then, which is what a stop
    // does too; the stop calls therefore have nothing more to do.
    public static void StopAll()
    {
    }

    public static void StopAll(GameObject in_gameObjectID)
    {
    }

    public static void StopPlayingID(uint in_playingID)
    {
    }

    public static void StopPlayingID(uint in_playingID, int in_uTransitionDuration, AkCurveInterpolation in_eFadeCurve)
    {
    }

    public static void CancelEventCallback(uint in_playingID)
    {
        AkCallbackManager.CancelPlayingID(in_playingID);
        lock (sync)
        {
            // Removing the playing entry makes IsPlaying false at once, whereas the SDK's call
            // only cancels callbacks and leaves the event playing.
            playing.Remove(in_playingID);
        }
    }

    public static void CancelEventCallbackCookie(object in_pCookie)
    {
        AkCallbackManager.CancelCookie(in_pCookie);
    }

    // ---- States, switches, RTPCs ----

    public static AKRESULT SetState(string in_pszStateGroup, string in_pszState)
    {
        return SetState(NameToID(in_pszStateGroup), NameToID(in_pszState));
    }

    public static AKRESULT SetState(uint in_stateGroup, uint in_state)
    {
        lock (sync)
        {
            states[in_stateGroup] = in_state;
        }
        return AKRESULT.AK_Success;
    }

    public static AKRESULT GetState(string in_pstrStateGroupName, out uint out_rState)
    {
        return GetState(NameToID(in_pstrStateGroupName), out out_rState);
    }

    public static AKRESULT GetState(uint in_stateGroup, out uint out_rState)
    {
        lock (sync)
        {
            return states.TryGetValue(in_stateGroup, out out_rState) ? AKRESULT.AK_Success : AKRESULT.AK_IDNotFound;
        }
    }

    /// <summary>Name of the current state of a group, or null when none was set.</summary>
    public static string GetStateName(string in_pszStateGroup)
    {
        uint state;
        return GetState(in_pszStateGroup, out state) == AKRESULT.AK_Success ? GetNameFromID(state) : null;
    }

    public static AKRESULT SetSwitch(string in_pszSwitchGroup, string in_pszSwitchState, GameObject in_gameObjectID)
    {
        return SetSwitch(NameToID(in_pszSwitchGroup), NameToID(in_pszSwitchState), in_gameObjectID);
    }

    public static AKRESULT SetSwitch(uint in_switchGroup, uint in_switchState, GameObject in_gameObjectID)
    {
        ulong id = GetGameObjectID(in_gameObjectID, true);
        lock (sync)
        {
            switches[(id, in_switchGroup)] = in_switchState;
        }
        return AKRESULT.AK_Success;
    }

    public static AKRESULT GetSwitch(string in_pstrSwitchGroupName, GameObject in_GameObj, out uint out_rSwitchState)
    {
        return GetSwitch(NameToID(in_pstrSwitchGroupName), in_GameObj, out out_rSwitchState);
    }

    public static AKRESULT GetSwitch(uint in_switchGroup, GameObject in_GameObj, out uint out_rSwitchState)
    {
        ulong id = GetGameObjectID(in_GameObj, false);
        lock (sync)
        {
            return switches.TryGetValue((id, in_switchGroup), out out_rSwitchState) ? AKRESULT.AK_Success : AKRESULT.AK_IDNotFound;
        }
    }

    /// <summary>Name of the switch set on a game object for a group, or null when none was set.</summary>
    public static string GetSwitchName(string in_pszSwitchGroup, GameObject in_GameObj)
    {
        uint value;
        return GetSwitch(in_pszSwitchGroup, in_GameObj, out value) == AKRESULT.AK_Success ? GetNameFromID(value) : null;
    }

    public static AKRESULT SetRTPCValue(string in_pszRtpcName, float in_value)
    {
        return SetRTPCValue(NameToID(in_pszRtpcName), in_value, null);
    }

    public static AKRESULT SetRTPCValue(string in_pszRtpcName, float in_value, GameObject in_gameObjectID)
    {
        return SetRTPCValue(NameToID(in_pszRtpcName), in_value, in_gameObjectID);
    }

    public static AKRESULT SetRTPCValue(string in_pszRtpcName, float in_value, GameObject in_gameObjectID, int in_uValueChangeDuration, AkCurveInterpolation in_eFadeCurve, bool in_bBypassInternalValueInterpolation)
    {
        // The transition duration, fade curve and interpolation flag are ignored, so the value is
        // set at once instead of moving over the duration.
        return SetRTPCValue(NameToID(in_pszRtpcName), in_value, in_gameObjectID);
    }

    /// <summary>A null game object sets the global value; otherwise the value is kept per game object.</summary>
    public static AKRESULT SetRTPCValue(uint in_rtpcID, float in_value, GameObject in_gameObjectID)
    {
        lock (sync)
        {
            if (ReferenceEquals(in_gameObjectID, null))
            {
                globalRTPCs[in_rtpcID] = in_value;
            }
            else
            {
                objectRTPCs[(GetGameObjectID(in_gameObjectID, true), in_rtpcID)] = in_value;
            }
        }
        return AKRESULT.AK_Success;
    }

    public static AKRESULT ResetRTPCValue(string in_pszRtpcName, GameObject in_gameObjectID)
    {
        uint rtpc = NameToID(in_pszRtpcName);
        lock (sync)
        {
            if (ReferenceEquals(in_gameObjectID, null))
            {
                globalRTPCs.Remove(rtpc);
            }
            else
            {
                objectRTPCs.Remove((GetGameObjectID(in_gameObjectID, false), rtpc));
            }
        }
        return AKRESULT.AK_Success;
    }

    /// <summary>
    /// Reads back an RTPC: the game object's own value when it has one (io_rValueType 2), else the
    /// global value (io_rValueType 1). AK_IDNotFound when neither was set.
    /// </summary>
    public static AKRESULT GetRTPCValue(string in_pszRtpcName, GameObject in_gameObjectID, uint in_playingID, out float out_rValue, ref int io_rValueType)
    {
        // in_playingID and the incoming io_rValueType are ignored here: the object's value is
        // tried first, then the global one. In Wwise the incoming type selects which level to
        // read, and an RTPC that was never set reads as its project default.
        uint rtpc = NameToID(in_pszRtpcName);
        lock (sync)
        {
            if (!ReferenceEquals(in_gameObjectID, null))
            {
                ulong id = GetGameObjectID(in_gameObjectID, false);
                if (objectRTPCs.TryGetValue((id, rtpc), out out_rValue))
                {
                    io_rValueType = 2;
                    return AKRESULT.AK_Success;
                }
            }
            if (globalRTPCs.TryGetValue(rtpc, out out_rValue))
            {
                io_rValueType = 1;
                return AKRESULT.AK_Success;
            }
        }
        out_rValue = 0f;
        return AKRESULT.AK_IDNotFound;
    }

    public static AKRESULT GetRTPCValue(string in_pszRtpcName, GameObject in_gameObjectID, out float out_rValue)
    {
        int type = 0;
        return GetRTPCValue(in_pszRtpcName, in_gameObjectID, AK_INVALID_PLAYING_ID, out out_rValue, ref type);
    }
}
