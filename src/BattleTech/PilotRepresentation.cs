using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The pilot part of a unit's scene object: it hears when a voice line of the pilot ends
    /// (the VO queue's callback) and keeps whether the pilot is speaking.
    /// </summary>
    public class PilotRepresentation : MonoBehaviour
    {
        public bool IsSpeaking { get; private set; }

        public object CurrentVOCookie { get; private set; }

        /// <summary>A voice line of this pilot started.</summary>
        public void OnVOStarted(object cookie)
        {
            this.IsSpeaking = true;
            this.CurrentVOCookie = cookie;
        }

        /// <summary>A voice line of this pilot ended (the sound engine's end-of-event callback).</summary>
        public void AudioCallback(object in_cookie, AkCallbackType in_type, object in_info)
        {
            this.IsSpeaking = false;
            this.CurrentVOCookie = null;
            AudioEventManager.PilotVOAudioCallback(in_cookie, in_type, in_info);
        }
    }
}
