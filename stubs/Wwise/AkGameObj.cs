// Stand-in for the Wwise SDK's AkGameObj component: registers its game object with the sound engine while it lives.
using UnityEngine;

public class AkGameObj : MonoBehaviour
{
    public bool isEnvironmentAware = true;
    public int listenerMask = 1;
    public bool isStaticObject;

    private void Awake()
    {
        AkSoundEngine.RegisterGameObj(base.gameObject, base.gameObject.name);
    }

    private void OnDestroy()
    {
        AkSoundEngine.UnregisterGameObj(base.gameObject);
    }
}
