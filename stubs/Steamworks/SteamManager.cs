// Stand-in for the Steamworks.NET SteamManager behaviour: SteamAPI.Init fails here, so Initialized stays false.
using Steamworks;
using UnityEngine;

public class SteamManager : MonoBehaviour
{
    private static bool initialized;

    public static bool Initialized
    {
        get { return initialized; }
    }

    private void Awake()
    {
        initialized = SteamAPI.Init();
    }

    private void Update()
    {
        if (initialized)
        {
            SteamAPI.RunCallbacks();
        }
    }

    private void OnDestroy()
    {
        if (initialized)
        {
            SteamAPI.Shutdown();
            initialized = false;
        }
    }
}
