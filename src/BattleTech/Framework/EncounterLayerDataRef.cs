using System;
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    /// <summary>
    /// A reference to an encounter layer kept as its GUID.
    /// </summary>
    [Serializable, SerializableContract("EncounterLayerDataRef")]
    public class EncounterLayerDataRef : EncounterObjectRef<EncounterLayerData>
    {
        public EncounterLayerDataRef()
        {
        }

        public EncounterLayerDataRef(EncounterLayerData encounterLayerData) : base(encounterLayerData)
        {
        }
    }
}
