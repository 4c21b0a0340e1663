using System.Collections.Generic;
using BattleTech.Serialization;

namespace BattleTech.Data
{
    /// <summary>
    /// A map and its encounter layers as read from the metadata database, with the encounter the
    /// player chose (ActiveEncounter, one of Encounters). Over the network the map and its
    /// encounters travel (SerializedEncounters is Encounters as an array); the choice does not.
    /// </summary>
    [SerializableContract("MapAndEncounters")]
    public class MapAndEncounters
    {
        public MapAndEncounters()
        {
            this.Encounters = new List<EncounterLayer_MDD>();
        }

        public MapAndEncounters(Map_MDD map, List<EncounterLayer_MDD> encounters)
        {
            this.Map = map;
            this.Encounters = encounters ?? new List<EncounterLayer_MDD>();
        }

        [SerializableMember(SerializationTarget.Networking)]
        public Map_MDD Map { get; set; }

        public List<EncounterLayer_MDD> Encounters { get; set; }

        [SerializableMember(SerializationTarget.Networking)]
        public EncounterLayer_MDD[] SerializedEncounters
        {
            get { return this.Encounters == null ? new EncounterLayer_MDD[0] : this.Encounters.ToArray(); }
            set { this.Encounters = value == null ? new List<EncounterLayer_MDD>() : new List<EncounterLayer_MDD>(value); }
        }

        public EncounterLayer_MDD ActiveEncounter { get; set; }

        public bool HasActiveEncounter
        {
            get { return this.ActiveEncounter != null; }
        }
    }
}
