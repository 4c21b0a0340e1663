namespace BattleTech
{
    /// <summary>Buildings and turrets have one location, their structure.</summary>
    public enum BuildingLocation
    {
        None = 0,
        Structure = 1,
        Invalid = 0x10000
    }
}
