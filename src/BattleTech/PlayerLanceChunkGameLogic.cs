/*
 * Holds the player's lance spawner as an encounter chunk. Its JSON round trip and template are
 * bound to this exact type, so the fields saved are those of PlayerLanceChunkGameLogic.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A chunk holding the player's lance spawner.
    /// </summary>
    [SerializableContract("PlayerLanceChunkGameLogic")]
    public class PlayerLanceChunkGameLogic : EncounterChunkGameLogic
    {
        public PlayerLanceChunkGameLogic()
        {
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<PlayerLanceChunkGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<PlayerLanceChunkGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template serializes a new instance, so it shows default values.
            return JSONSerializationUtility.ToJSON<PlayerLanceChunkGameLogic>(new PlayerLanceChunkGameLogic());
        }
    }
}
