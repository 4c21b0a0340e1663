// Stand-in for the Wwise SDK's scene components (AkInitializer, AkTerminator, AkBankManager, AkAudioListener).
using UnityEngine;

public class AkInitializer : MonoBehaviour
{
    public string basePath = "Audio/GeneratedSoundBanks";
    public string language = "English(US)";

    private void Awake()
    {
        AkSoundEngine.Init();
        AkSoundEngine.SetBasePath(this.basePath);
        AkSoundEngine.SetCurrentLanguage(this.language);
    }
}

public class AkTerminator : MonoBehaviour
{
    private void OnApplicationQuit()
    {
        AkSoundEngine.Term();
    }
}

public static class AkBankManager
{
    /// <summary>
    /// Both flags are ignored here; the Wwise integration uses them to decode the bank at load time
    /// and to save the decoded copy.
    /// </summary>
    public static void LoadBank(string name, bool decodeBank, bool saveDecodedBank)
    {
        uint bankID;
        AkSoundEngine.LoadBank(name, AkSoundEngine.AK_DEFAULT_POOL_ID, out bankID);
    }

    public static void LoadBankAsync(string name, AkCallbackManager.BankCallback callback)
    {
        uint bankID;
        AkSoundEngine.LoadBank(name, callback, null, AkSoundEngine.AK_DEFAULT_POOL_ID, out bankID);
    }

    public static void UnloadBank(string name)
    {
        AkSoundEngine.UnloadBank(name);
    }
}

public class AkAudioListener : MonoBehaviour
{
    private void OnEnable()
    {
        AkSoundEngine.AddDefaultListener(base.gameObject);
    }

    private void OnDisable()
    {
        AkSoundEngine.RemoveDefaultListener(base.gameObject);
    }
}
