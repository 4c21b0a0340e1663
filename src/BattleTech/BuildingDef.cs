using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A destructible building: its structure points and the terrain mask it puts on the map.
    /// </summary>
    public class BuildingDef : ISaveable, IJsonTemplated
    {
        public BuildingDef()
        {
        }

        public DescriptionDef Description { get; private set; }
        public float StructurePoints { get; private set; }
        public TerrainMaskFlags TerrainMask { get; private set; }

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
            return JSONSerializationUtility.ToJSON<BuildingDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<BuildingDef>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<BuildingDef>(new BuildingDef());
        }
    }
}
