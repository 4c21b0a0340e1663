/*
 * Plays a configured audio event when an encounter trigger fires, and round-trips its two settings
 * through JSON. Trigger runs the base behaviour first, then plays the event only when both the def
 * id and the entry text have been set. The JSON methods read and write this object through the
 * shared serialization utility.
 */
using System;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A sound of the encounter: an audio event of the layer's audio def, played when the object
    /// is triggered.
    /// </summary>
    [SerializableContract("AudioEventGameLogic")]
    public class AudioEventGameLogic : EncounterObjectGameLogic
    {
        /// <summary>
        /// "NONE" means unset: Trigger plays nothing while either field still holds it.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public string audioEventDefId = "NONE";

        /// <summary>
        /// Name of the event inside the def; it is passed as the eventId argument of
        /// PlayAudioEvent.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public string audioEventEntryText = "NONE";

        public AudioEventGameLogic()
        {
        }

        /// <summary>
        /// The tag kind for encounter objects of this class.
        /// </summary>
        public override TaggedObjectType Type
        {
            get { return TaggedObjectType.AudioEvent; }
        }

        public override void Trigger(MessageCenterMessage message)
        {
            // Base handling runs first, so the sound follows whatever the base trigger does.
            base.Trigger(message);
            // Both ids are needed: a def without an event name, or a name without its def, cannot
            // be resolved by PlayAudioEvent.
            if (this.audioEventDefId != "NONE" && this.audioEventEntryText != "NONE")
            {
                // No target object and no callback, so the sound plays on the def's default
                // object. A missing def or event only logs a warning, and the result is ignored.
                AudioEventManager.PlayAudioEvent(this.audioEventDefId, this.audioEventEntryText, null, null);
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<AudioEventGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<AudioEventGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Serializing a new instance shows the default "NONE" values, so a template plays
            // nothing until both fields are filled in.
            return JSONSerializationUtility.ToJSON<AudioEventGameLogic>(new AudioEventGameLogic());
        }
    }
}
