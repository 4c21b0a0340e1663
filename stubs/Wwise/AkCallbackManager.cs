// Stand-in for the Wwise SDK's AkCallbackManager: callback delegates and info classes, and the queue of pending callbacks delivered each frame.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class AkCallbackManager
{
    public delegate void EventCallback(object in_cookie, AkCallbackType in_type, object in_info);

    public delegate void BankCallback(uint in_bankID, IntPtr in_InMemoryBankPtr, AKRESULT in_eLoadResult, uint in_memPoolId, object in_Cookie);

    public class AkCallbackInfo
    {
        public object pCookie;
        public ulong gameObjID;
    }

    public class AkEventCallbackInfo : AkCallbackInfo
    {
        public uint playingID;
        public uint eventID;
    }

    private struct Pending
    {
        public int postedAtTick;
        public uint playingID;
        public object cookie;
        public Action deliver;
    }

    private static readonly object sync = new object();
    private static List<Pending> pending = new List<Pending>();
    private static int tick;
    private static AkCallbackDispatcher dispatcher;

    /// <summary>Queues a callback; it is delivered by the first dispatcher update after this one.</summary>
    internal static void Enqueue(uint playingID, object cookie, Action deliver)
    {
        lock (sync)
        {
            pending.Add(new Pending { postedAtTick = tick, playingID = playingID, cookie = cookie, deliver = deliver });
        }
        EnsureDispatcher();
    }

    /// <summary>Drops the queued callbacks of one playing id (0 matches none).</summary>
    internal static void CancelPlayingID(uint playingID)
    {
        lock (sync)
        {
            pending.RemoveAll(p => p.playingID != 0 && p.playingID == playingID);
        }
    }

    /// <summary>Drops the queued callbacks posted with this cookie.</summary>
    internal static void CancelCookie(object cookie)
    {
        lock (sync)
        {
            pending.RemoveAll(p => p.cookie != null && object.Equals(p.cookie, cookie));
        }
    }

    /// <summary>Delivers every callback queued before the current tick, then advances the tick.</summary>
    public static void PostCallbacks()
    {
        List<Action> due = new List<Action>();
        lock (sync)
        {
            for (int i = 0; i < pending.Count; i++)
            {
                if (pending[i].postedAtTick < tick)
                {
                    due.Add(pending[i].deliver);
                }
            }
            pending.RemoveAll(p => p.postedAtTick < tick);
            tick++;
        }
        for (int i = 0; i < due.Count; i++)
        {
            try
            {
                due[i]();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }

    private static void EnsureDispatcher()
    {
        if (dispatcher != null)
        {
            return;
        }
        GameObject go = new GameObject("AkCallbackDispatcher");
        UnityEngine.Object.DontDestroyOnLoad(go);
        dispatcher = go.AddComponent<AkCallbackDispatcher>();
    }
}

/// <summary>Created on the first queued callback; its Update delivers pending callbacks once per frame.</summary>
public class AkCallbackDispatcher : MonoBehaviour
{
    private void Update()
    {
        AkCallbackManager.PostCallbacks();
    }
}
