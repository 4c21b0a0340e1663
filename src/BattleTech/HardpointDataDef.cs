using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Which weapon prefabs a chassis model shows in each location, by hardpoint.
    /// </summary>
    public class HardpointDataDef : ISaveable, IJsonTemplated
    {
        public class _WeaponHardpointData
        {
            public string location;
            public string[][] weapons;
            public string[] blanks;
            public string[] mountingPoints;
        }

        public HardpointDataDef()
        {
        }

        public string ID;
        public _WeaponHardpointData[] HardpointData;

        /// <summary>
        /// The binary cache holds the def's JSON text.
        /// </summary>
        public int Size() { return ZENVORIA.Util.Serialization.StorageSpaceString(this.ToJSON()); }
        public bool ShouldSave() { return true; }
        public void Save(SerializationStream stream) { stream.PutString(this.ToJSON()); }
        public void Load(SerializationStream stream) { this.FromJSON(stream.GetString()); }
        public void LoadComplete() { }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<HardpointDataDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<HardpointDataDef>(this, json);
            if (this.HardpointData == null) this.HardpointData = new _WeaponHardpointData[0];
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<HardpointDataDef>(new HardpointDataDef());
        }
    }
}
