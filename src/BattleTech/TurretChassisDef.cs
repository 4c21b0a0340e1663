using ZENVORIA.Collections;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A turret chassis: tonnage, armor and structure, and its prefab.
    /// </summary>
    public class TurretChassisDef : DefWithoutDependencies, ISaveable, IJsonTemplated
    {
        public TurretChassisDef()
        {
        }

        public DescriptionDef Description { get; private set; }
        public float Tonnage { get; private set; }
        public WeightClass weightClass { get; private set; }
        public float MaxArmor { get; private set; }
        public float InternalStructure { get; private set; }
        public string PrefabIdentifier { get; private set; }
        public string PrefabBase { get; private set; }
        public string HardpointDataDefID { get; private set; }
        public float Radius { get; private set; }
        public float Signature { get; private set; }
        public float SpotterDistanceMultiplier { get; private set; }
        public float VisibilityMultiplier { get; private set; }
        public float SensorRangeMultiplier { get; private set; }
        public TagSet ChassisTags { get; private set; }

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
            return JSONSerializationUtility.ToJSON<TurretChassisDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<TurretChassisDef>(this, json);
            if (this.ChassisTags == null) this.ChassisTags = new TagSet();
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<TurretChassisDef>(new TurretChassisDef());
        }
    }
}
