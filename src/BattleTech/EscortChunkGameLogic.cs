using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A chunk holding an escort: the units to escort and the objective that follows them.
    /// </summary>
    [SerializableContract("EscortChunkGameLogic")]
    public class EscortChunkGameLogic : EncounterChunkGameLogic
    {
        public EscortChunkGameLogic()
        {
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<EscortChunkGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<EscortChunkGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<EscortChunkGameLogic>(new EscortChunkGameLogic());
        }
    }
}
