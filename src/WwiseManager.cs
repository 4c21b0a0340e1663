using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The startup scene's sound singleton. It loads its banks through the sound engine on Start and
/// sets WwiseReady once every bank has reported loaded. Its statics hand events, switches, states,
/// RTPCs and triggers on to the sound engine. Enum values are named the way AudioEvent builds its
/// strings: an event by its value ("ui_generic_confirm"), everything else by type and value
/// ("AudioRTPCList_bt_volume_master"), with a switch's group named AudioSwitchList_....
/// </summary>
public class WwiseManager : ZENVORIA.SceneSingletonBehavior<WwiseManager>
{
    [SerializeField]
    private string[] startupBanks = new string[] { "Init" };

    private int banksPending;

    /// <summary>
    /// Banks loaded later for the current level (e.g. the biome's ambience).
    /// </summary>
    public List<string> voBanks = new List<string>();

    public bool WwiseReady { get; private set; }

    /// <summary>
    /// Where events without an object of their own play.
    /// </summary>
    public static AkGameObj GlobalAudioObject { get; private set; }

    public static AkGameObj MusicAudioObject { get; private set; }

    protected override void Awake()
    {
        base.Awake();
        if (ScheduledForDestruction)
        {
            return;
        }
        DontDestroyOnLoad(this.gameObject);
        GlobalAudioObject = CreateAudioObject("GlobalAudioObject");
        MusicAudioObject = CreateAudioObject("MusicAudioObject");
    }

    private void Start()
    {
        if (ScheduledForDestruction)
        {
            return;
        }
        this.banksPending = this.startupBanks.Length;
        if (this.banksPending == 0)
        {
            this.WwiseReady = true;
        }
        for (int i = 0; i < this.startupBanks.Length; i++)
        {
            uint bankID;
            AKRESULT result = AkSoundEngine.LoadBank(this.startupBanks[i], OnStartupBankLoaded, this.startupBanks[i], AkSoundEngine.AK_DEFAULT_POOL_ID, out bankID);
            if (result != AKRESULT.AK_Success)
            {
                Debug.LogError("WwiseManager: could not load bank " + this.startupBanks[i] + ": " + result);
            }
        }
    }

    private void OnStartupBankLoaded(uint bankID, IntPtr inMemoryBankPtr, AKRESULT loadResult, uint memPoolId, object cookie)
    {
        if (loadResult != AKRESULT.AK_Success)
        {
            Debug.LogError("WwiseManager: bank " + cookie + " failed to load: " + loadResult);
            return;
        }
        this.banksPending--;
        if (this.banksPending == 0)
        {
            this.WwiseReady = true;
        }
    }

    private AkGameObj CreateAudioObject(string objectName)
    {
        GameObject go = new GameObject(objectName);
        go.transform.parent = this.transform;
        return go.AddComponent<AkGameObj>();
    }

    public void LoadBank<T>(T bank) where T : struct, IConvertible
    {
        LoadBank(bank.ToString());
    }

    public void LoadBank(string bankName)
    {
        uint bankID;
        AKRESULT result = AkSoundEngine.LoadBank(bankName, AkSoundEngine.AK_DEFAULT_POOL_ID, out bankID);
        if (result != AKRESULT.AK_Success)
        {
            Debug.LogError("WwiseManager: could not load bank " + bankName + ": " + result);
        }
    }

    /// <summary>
    /// Plays on audioObject, or on GlobalAudioObject when null. A callback is asked for the end of
    /// the event. Returns the playing id.
    /// </summary>
    public static uint PostEvent(string eventName, AkGameObj audioObject = null, AkCallbackManager.EventCallback callback = null, object cookie = null)
    {
        uint flags = callback != null ? (uint)AkCallbackType.AK_EndOfEvent : 0u;
        return AkSoundEngine.PostEvent(eventName, Target(audioObject != null ? audioObject : GlobalAudioObject), flags, callback, cookie);
    }

    public static uint PostEvent<T>(T eventValue, AkGameObj audioObject = null, AkCallbackManager.EventCallback callback = null, object cookie = null) where T : struct, IConvertible
    {
        return PostEvent(eventValue.ToString(), audioObject, callback, cookie);
    }

    /// <summary>
    /// A null audioObject sets the global value.
    /// </summary>
    public static void SetRTPC(string rtpcName, float value, AkGameObj audioObject)
    {
        AkSoundEngine.SetRTPCValue(rtpcName, value, Target(audioObject));
    }

    public static void SetRTPC<T>(T rtpc, float value, AkGameObj audioObject = null) where T : struct, IConvertible
    {
        SetRTPC(typeof(T).Name + "_" + rtpc, value, audioObject);
    }

    public static void SetSwitch(string switchGroup, string switchState, AkGameObj audioObject)
    {
        AkSoundEngine.SetSwitch(switchGroup, switchState, Target(audioObject != null ? audioObject : GlobalAudioObject));
    }

    /// <summary>
    /// AudioSwitch_amb_rain.rain_yes sets group AudioSwitchList_amb_rain to AudioSwitch_amb_rain_rain_yes.
    /// </summary>
    public static void SetSwitch<T>(T switchValue, AkGameObj audioObject) where T : struct, IConvertible
    {
        string typeName = typeof(T).Name;
        string group = typeName.StartsWith("AudioSwitch_") ? "AudioSwitchList_" + typeName.Substring("AudioSwitch_".Length) : typeName;
        SetSwitch(group, typeName + "_" + switchValue, audioObject);
    }

    public static void SetState(string stateGroup, string state)
    {
        AkSoundEngine.SetState(stateGroup, state);
    }

    public static void PostTrigger(string trigger, AkGameObj audioObject)
    {
        AkSoundEngine.PostTrigger(trigger, Target(audioObject != null ? audioObject : MusicAudioObject));
    }

    public static void PostTrigger<T>(T trigger, AkGameObj audioObject) where T : struct, IConvertible
    {
        PostTrigger(typeof(T).Name + "_" + trigger, audioObject);
    }

    private static GameObject Target(AkGameObj audioObject)
    {
        return audioObject != null ? audioObject.gameObject : null;
    }
}
