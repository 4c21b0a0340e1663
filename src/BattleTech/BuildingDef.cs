namespace BattleTech
{
    /// <summary>
    /// A destructible building: its structure points and the terrain mask it puts on the map.
    /// </summary>
    public class BuildingDef : JsonCachedDef<BuildingDef>
    {
        public BuildingDef()
        {
        }

        public DescriptionDef Description { get; private set; }
        public float StructurePoints { get; private set; }
        public TerrainMaskFlags TerrainMask { get; private set; }
    }
}
