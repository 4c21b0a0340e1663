/*
 * Adds no members to EncounterChunkGameLogic. It only overrides JSON reading, writing and template
 * generation so that they name LanceChunkGameLogic as the type, and the serializer then handles
 * the fields of this concrete class.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A chunk holding one lance spawner and what belongs to it.
    /// </summary>
    [SerializableContract("LanceChunkGameLogic")]
    public class LanceChunkGameLogic : EncounterChunkGameLogic
    {
        public LanceChunkGameLogic()
        {
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<LanceChunkGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<LanceChunkGameLogic>(this, json);
        }

        /// <summary>
        /// The template is the JSON text of a freshly constructed chunk, so it shows only default
        /// values.
        /// </summary>
        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<LanceChunkGameLogic>(new LanceChunkGameLogic());
        }
    }
}
