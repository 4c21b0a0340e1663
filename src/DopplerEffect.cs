/*
 * Computes a Doppler-style pitch value on each physics step from how an emitter and a listener
 * move along the line between them, and sends it to Wwise as an RTPC on the emitter. Init must run
 * first to cache both transforms and starting positions; until then FixedUpdate returns at once.
 */
using UnityEngine;

public class DopplerEffect : MonoBehaviour
{
    private const float SpeedOfSound = 343.3f;

    private const float DopplerFactor = 1.6f;

    private float relativeDoppler;

    public AkGameObj emitterObject;

    public GameObject listenerObject;

    private Transform emitterTransform;

    private Transform listenerTransform;

    private Vector3 emitterLastPosition = Vector3.zero;

    private Vector3 listenerLastPosition = Vector3.zero;

    private float previousPitch;

    public bool initialized;

    private const float pitchScalar = 1000f;

    public void Init(AkGameObj emitterObject, GameObject listenerObject)
    {
        this.emitterObject = emitterObject;
        this.listenerObject = listenerObject;
        emitterTransform = this.emitterObject.transform;
        listenerTransform = this.listenerObject.transform;
        emitterLastPosition = emitterTransform.position;
        listenerLastPosition = listenerTransform.position;
        // About 214.6; each projected speed is capped at this value.
        relativeDoppler = SpeedOfSound / DopplerFactor;
        initialized = true;
    }

    private void FixedUpdate()
    {
        if (!initialized)
        {
            return;
        }
        Vector3 toListener = listenerTransform.position - emitterTransform.position;
        float distance = toListener.magnitude;
        Vector3 emitterDelta = emitterTransform.position - emitterLastPosition;
        Vector3 listenerDelta = listenerTransform.position - listenerLastPosition;
        emitterLastPosition = emitterTransform.position;
        listenerLastPosition = listenerTransform.position;
        // Each step's displacement is projected onto the emitter-to-listener direction, so these
        // speeds are in units per fixed step, not per second.
        float listenerSpeed = Vector3.Dot(toListener, listenerDelta) / distance;
        float emitterSpeed = Vector3.Dot(toListener, emitterDelta) / distance;
        listenerSpeed = Mathf.Min(listenerSpeed, relativeDoppler);
        emitterSpeed = Mathf.Min(emitterSpeed, relativeDoppler);
        // With neither object moving, the ratio is 1 and a 0.02 s step gives 100 - 20 = 80.
        float pitch = 100f - (343.3f - DopplerFactor * listenerSpeed) / (343.3f - DopplerFactor * emitterSpeed) * Time.fixedDeltaTime * 1000f;
        pitch = Mathf.Clamp(pitch, 0f, 100f);
        // The RTPC is sent only when the value changes.
        if (pitch != previousPitch)
        {
            WwiseManager.SetRTPC<AudioRTPCList>(AudioRTPCList.bt_rockets_doppler, pitch, emitterObject);
        }
        previousPitch = pitch;
    }
}
