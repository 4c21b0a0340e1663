namespace BattleTech
{
    /// <summary>
    /// Which weapon prefabs a chassis model shows in each location, by hardpoint.
    /// </summary>
    public class HardpointDataDef : JsonCachedDef<HardpointDataDef>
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

        public override void FromJSON(string json)
        {
            base.FromJSON(json);
            if (this.HardpointData == null) this.HardpointData = new _WeaponHardpointData[0];
        }
    }
}
