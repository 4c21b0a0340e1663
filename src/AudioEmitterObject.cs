/*
 * Plays Wwise events through a separate, unparented GameObject that carries an AkGameObj, instead
 * of through the emitter's own GameObject. OnEnable creates that object at the emitter's position
 * and may post a configured manual event. PostEvent and OnAudioEvent create the object on demand
 * if it is missing. When an event posted with AudioCallback calls back, the object is torn down
 * and the emitter is handed back to the pools. OnDisable posts an optional end event and then
 * tears the object down as well.
 */
using UnityEngine;
using BattleTech;

public class AudioEmitterObject : MonoBehaviour
{
    public Transform thisTransform;
    bool isPlaying;

    public string manualEvent = string.Empty;
    public bool manualEmitter = false;
    public bool manualIsOneShot = false;
    public string endEvent = string.Empty;

    public AkGameObj audioObject;
    GameObject audioGameObject;//backing object for our audio system to hang off

    void OnEnable()
    {
        if(thisTransform == null)
        {
            // The transform is cached lazily here and again in OnAudioEvent, because either method
            // can be the first to need a position.
            thisTransform = transform;
        }

        //initial audio gameobject creation since all createing relies on this.
        CreateAudioGameObject(thisTransform.position);
        if (manualEmitter && !isPlaying && !string.IsNullOrEmpty(manualEvent))
        {
            isPlaying = true;//play once when created, nothing pools these so they only get cleaned up when the instance which created them is destoryed.
            // Inside this branch manualIsOneShot is true, so the cookie passed is false.
            // AudioCallback then reads usePool as false for manual one-shots.
            if (manualIsOneShot == true)//we want our internal AudioEmitter callbacks setup
            {
                WwiseManager.PostEvent(manualEvent, audioObject, AudioCallback, !manualIsOneShot);
            }
            else//simpler play and forget
            {
                WwiseManager.PostEvent(manualEvent, audioObject, null, null);
            }
        }
    }

    void CreateAudioGameObject(Vector3 worldPos)
    {
        // Any previous object is stopped and unregistered first, so repeated creation never leaves
        // more than one audio object registered per emitter.
        if (audioGameObject != null)
        {
            DestroyAudioGameObject();
        }
        audioGameObject = new GameObject(name + "- AudioGameObject");
        audioGameObject.transform.position = worldPos;
        audioObject = audioGameObject.AddComponent<AkGameObj>();
        audioObject.isEnvironmentAware = false;
        // A listenerMask of 0 and turning off environment awareness configure the AkGameObj before
        // any event is posted on it.
        audioObject.listenerMask = 0;
    }

    void DestroyAudioGameObject()
    {
        // Returning early makes teardown idempotent. OnDisable can follow AudioCallback's teardown
        // without touching a destroyed object.
        if (audioGameObject == null)
        {
            return;
        }

        // The object is stopped and unregistered with the sound engine before Destroy, so Wwise is
        // finished with it before the Unity object goes away.
        AkSoundEngine.StopAll(audioGameObject);
        AkSoundEngine.UnregisterGameObj(audioGameObject);
        Destroy(audioGameObject);
        audioGameObject = null;
        audioObject = null;

    }
    void OnDisable()
    {
        // The end event is posted before DestroyAudioGameObject because teardown nulls
        // audioObject.
        if (!string.IsNullOrEmpty(endEvent))
        {
            WwiseManager.PostEvent(endEvent, audioObject, null, null);
        }
        DestroyAudioGameObject();
    }

    public void PostEvent<T>(T eventEnumValue, Vector3 worldPos, object in_pCookie = null) where T : struct, System.IConvertible
    {

        // If an audio object already exists, worldPos is not applied, and the event plays wherever
        // that object already sits.
        if (audioGameObject == null)
        {
            CreateAudioGameObject(worldPos);
        }
        isPlaying = true;
        WwiseManager.PostEvent(eventEnumValue, audioObject, AudioCallback, in_pCookie);
    }

    //callback for audio
    //have to destory audioGameobject or we'll end up leaving the registered with Wwise
    public void AudioCallback(object in_cookie, AkCallbackType in_type, object in_info)
    {
        AkCallbackManager.AkEventCallbackInfo info = ((AkCallbackManager.AkEventCallbackInfo)(in_info));
        isPlaying = false;
        DestroyAudioGameObject();

        // The cookie counts as true only when it is a boxed bool holding true. A null cookie or a
        // non-bool cookie gives false.
        bool usePool = in_cookie is bool && (bool)in_cookie;
        AudioEventManager.PoolAudioEmitter(this, usePool);

        if (gameObject != null)
        {
            // The emitter's own GameObject goes back to the DataManager pool under the prefab name
            // from the audio constants.
            UnityGameInstance.BattleTechGame.Combat.DataManager.PoolGameObject(AudioEventManager.AudioConstants.audioEmitterPrefab, gameObject);
        }
    }

    public void OnAudioEvent(string audioEvent)
    {
        if(string.IsNullOrEmpty(audioEvent))
        {
            return;
        }

        if (thisTransform == null)
        {
            thisTransform = transform;
        }


        if (audioObject == null)
        {
            CreateAudioGameObject(thisTransform.position);
        }
        audioEvent = audioEvent.ToLowerInvariant();

        // Example: "Mech_Step" becomes "mech_step", which splits into ["mech","step"] and posts
        // "AudioEventList_mech_mech_step". The first token is repeated in front of the full name.
        string[] eventTokens = audioEvent.Split(new char[] { '_' });
        if (eventTokens.Length < 2)
        {
            Debug.LogError("AnimationEvent OnAudioEvent got an invalid audioEvent name: " + audioEvent);
            return;
        }

        string constructedEvent = string.Format("AudioEventList_{0}_{1}", eventTokens[0], audioEvent);
        WwiseManager.PostEvent(constructedEvent, audioObject, null, null);
    }
}
