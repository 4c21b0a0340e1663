/*
 * Holds the figures a turret is built from. Turret.InitStats takes its weight class for
 * initiative, armor and structure as starting values, and its spotting, visibility, sensor and
 * signature figures as stats, while the prefab names and radius shape the scene object and line of
 * sight.
 */
using ZENVORIA.Collections;

namespace BattleTech
{
    /// <summary>
    /// A turret chassis: tonnage, armor and structure, and its prefab.
    /// </summary>
    public class TurretChassisDef : DefWithoutDependencies<TurretChassisDef>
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

        public override void FromJSON(string json)
        {
            base.FromJSON(json);
            // After loading, ChassisTags is never null; a chassis whose JSON has no tags gets an
            // empty set.
            if (this.ChassisTags == null) this.ChassisTags = new TagSet();
        }
    }
}
