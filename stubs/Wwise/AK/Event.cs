// Stand-in for the Wwise SDK's AK.Wwise.Event: an event reference posted by name.
using UnityEngine;

namespace AK.Wwise
{
    public class Event
    {
        public string Name;

        public uint Id
        {
            get { return AkSoundEngine.GetIDFromString(this.Name); }
        }

        public uint Post(GameObject gameObject)
        {
            return AkSoundEngine.PostEvent(this.Name, gameObject);
        }
    }
}
