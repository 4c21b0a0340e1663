/*
 * Holds a designed camera shake's strength, duration and audio event text, and moves them to and
 * from JSON.
 */
using System;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The settings of a designed camera shake (strength, duration) and the sound played with it.
    /// </summary>
    [SerializableContract("CameraShakeGameLogic")]
    public class CameraShakeGameLogic : EncounterObjectGameLogic
    {
        /// <summary>
        /// Like the next two fields, this one is marked for every serialization target.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public float cameraShakeStrength = 1f;

        [SerializableMember(SerializationTarget.All)]
        public float cameraShakeDuration = 1f;

        [SerializableMember(SerializationTarget.All)]
        public string audioEventEntryText = "NONE";

        /// <summary>
        /// Excluded from both binary and JSON serialization, so a value set here is never written
        /// out.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        public AkGameObj overrideAudioObject;

        public CameraShakeGameLogic()
        {
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<CameraShakeGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<CameraShakeGameLogic>(this, json);
        }

        /// <summary>
        /// Serializes a fresh instance, so the template shows the defaults: strength 1, duration 1
        /// and the text NONE.
        /// </summary>
        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<CameraShakeGameLogic>(new CameraShakeGameLogic());
        }
    }
}
