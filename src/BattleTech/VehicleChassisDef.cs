/*
 * Describes a vehicle chassis read from JSON and, through the DataManager's dependency protocol,
 * links it to its hardpoint, movement and pathing defs. RequestDependencies keeps the DataManager
 * and requests each def whose id is set. DependenciesLoaded returns true once every such def
 * exists and calls Refresh to copy the loaded defs into the JsonIgnore properties. FromJSON
 * replaces missing tag and array data with empty values, and the five location properties search
 * Locations for their entry.
 */
using System;
using Newtonsoft.Json;
using ZENVORIA.Collections;

namespace BattleTech
{
    /// <summary>
    /// A vehicle chassis: tonnage, movement type, its five locations, its line-of-sight points and
    /// the ids of its hardpoint, movement and pathing defs, which are resolved through the
    /// DataManager once loaded.
    /// </summary>
    public class VehicleChassisDef : JsonCachedDef<VehicleChassisDef>, BattleTech.Data.DataManager.ILoadDependencies
    {
        public VehicleChassisDef()
        {
        }

        public DescriptionDef Description { get; private set; }
        public float Tonnage { get; private set; }
        public WeightClass weightClass { get; private set; }
        public VehicleMovementType movementType { get; private set; }
        public bool HasTurret { get; private set; }
        public string PrefabIdentifier { get; private set; }
        public string PrefabBase { get; private set; }
        public float Radius { get; private set; }
        public int TurnRadius { get; private set; }
        public float Signature { get; private set; }
        public float SpotterDistanceMultiplier { get; private set; }
        public float VisibilityMultiplier { get; private set; }
        public float SensorRangeMultiplier { get; private set; }
        public string MovementCapDefID { get; private set; }
        public string PathingCapDefID { get; private set; }
        public string HardpointDataDefID { get; private set; }
        public TagSet ChassisTags { get; private set; }
        public VehicleLocationDef[] Locations { get; private set; }

        /// <summary>Where the vehicle looks from, relative to its position.</summary>
        public FakeVector3[] LOSSourcePositions { get; private set; }

        /// <summary>Where others aim their line of sight at, relative to its position.</summary>
        public FakeVector3[] LOSTargetPositions { get; private set; }

        /// <summary>
        /// Not read from JSON; Refresh sets it once the def named by HardpointDataDefID is loaded,
        /// and it stays null until then.
        /// </summary>
        [JsonIgnore]
        public HardpointDataDef HardpointDataDef { get; private set; }

        [JsonIgnore]
        public MovementCapabilitiesDef MovementCapDef { get; private set; }

        [JsonIgnore]
        public PathingCapabilitiesDef PathingCapDef { get; private set; }

        /// <summary>
        /// Each accessor searches Locations on every call rather than keeping a reference.
        /// </summary>
        public VehicleLocationDef Front { get { return this.GetLocationDef(VehicleChassisLocations.Front); } }
        public VehicleLocationDef Left { get { return this.GetLocationDef(VehicleChassisLocations.Left); } }
        public VehicleLocationDef Right { get { return this.GetLocationDef(VehicleChassisLocations.Right); } }
        public VehicleLocationDef Rear { get { return this.GetLocationDef(VehicleChassisLocations.Rear); } }
        public VehicleLocationDef Turret { get { return this.GetLocationDef(VehicleChassisLocations.Turret); } }

        /// <summary>
        /// The first entry with a matching Location wins. With no match, or no Locations, the
        /// default VehicleLocationDef is returned rather than an error.
        /// </summary>
        public VehicleLocationDef GetLocationDef(VehicleChassisLocations location)
        {
            if (this.Locations != null)
            {
                for (int i = 0; i < this.Locations.Length; i++)
                {
                    if (this.Locations[i].Location == location) return this.Locations[i];
                }
            }
            return default(VehicleLocationDef);
        }

        public override void FromJSON(string json)
        {
            base.FromJSON(json);
            // Anything the base parse leaves null is replaced with an empty value, so code reading
            // the tags, Locations or the LOS arrays can loop over them without a null check.
            if (this.ChassisTags == null) this.ChassisTags = new TagSet();
            if (this.Locations == null) this.Locations = new VehicleLocationDef[0];
            if (this.LOSSourcePositions == null) this.LOSSourcePositions = new FakeVector3[0];
            if (this.LOSTargetPositions == null) this.LOSTargetPositions = new FakeVector3[0];
        }

        #region ILoadDependencies
        /// <summary>
        /// Set by RequestDependencies or through the DataManager property; until then Refresh does
        /// nothing and DependenciesLoaded returns false.
        /// </summary>
        [JsonIgnore]
        private BattleTech.Data.DataManager dataManager;
        private DependencyLoad dependencyLoad;

        [JsonIgnore]
        public BattleTech.Data.DataManager DataManager
        {
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }

        /// <summary>
        /// Picks up the hardpoint, movement and pathing defs that are loaded.
        /// </summary>
        public void Refresh()
        {
            // A def is assigned only if it is loaded. One that is not leaves its property as it
            // was, so Refresh never clears an earlier link.
            if (this.dataManager == null) return;
            if (!string.IsNullOrEmpty(this.HardpointDataDefID) && this.dataManager.HardpointDataDefs.Exists(this.HardpointDataDefID))
                this.HardpointDataDef = this.dataManager.HardpointDataDefs.Get(this.HardpointDataDefID);
            if (!string.IsNullOrEmpty(this.MovementCapDefID) && this.dataManager.MovementCapabilitiesDefs.Exists(this.MovementCapDefID))
                this.MovementCapDef = this.dataManager.MovementCapabilitiesDefs.Get(this.MovementCapDefID);
            if (!string.IsNullOrEmpty(this.PathingCapDefID) && this.dataManager.PathingCapabilitiesDefs.Exists(this.PathingCapDefID))
                this.PathingCapDef = this.dataManager.PathingCapabilitiesDefs.Get(this.PathingCapDefID);
        }

        /// <summary>
        /// An empty id means the chassis does without that def.
        /// </summary>
        public bool DependenciesLoaded(uint loadWeight)
        {
            // Example: with HardpointDataDefID empty and the movement and pathing defs loaded, the
            // first check is skipped and the result is true. Refresh runs before true is returned,
            // so callers find the linked properties already set.
            if (this.dataManager == null) return false;
            if (!string.IsNullOrEmpty(this.HardpointDataDefID) && !this.dataManager.HardpointDataDefs.Exists(this.HardpointDataDefID)) return false;
            if (!string.IsNullOrEmpty(this.MovementCapDefID) && !this.dataManager.MovementCapabilitiesDefs.Exists(this.MovementCapDefID)) return false;
            if (!string.IsNullOrEmpty(this.PathingCapDefID) && !this.dataManager.PathingCapabilitiesDefs.Exists(this.PathingCapDefID)) return false;
            this.Refresh();
            return true;
        }

        public void CheckDependenciesAfterLoad(MessageCenterMessage message)
        {
            // Hands each load message to dependencyLoad together with this def; the checking
            // itself happens there.
            this.dependencyLoad.Check(this, message);
        }

        public void RequestDependencies(BattleTech.Data.DataManager dataManager, Action onDependenciesLoaded, BattleTech.Data.DataManager.DataManagerLoadRequest loadRequest)
        {
            // The DataManager is stored before Start so that DependenciesLoaded and Refresh can
            // use it, and when Start returns false nothing is requested. Empty ids are skipped, as
            // in DependenciesLoaded, and each request carries the load request's Prewarm flag.
            this.dataManager = dataManager;
            if (!this.dependencyLoad.Start(this, dataManager, onDependenciesLoaded, loadRequest)) return;
            if (!string.IsNullOrEmpty(this.HardpointDataDefID)) dataManager.RequestResource(BattleTechResourceType.HardpointDataDef, this.HardpointDataDefID, loadRequest.Prewarm);
            if (!string.IsNullOrEmpty(this.MovementCapDefID)) dataManager.RequestResource(BattleTechResourceType.MovementCapabilitiesDef, this.MovementCapDefID, loadRequest.Prewarm);
            if (!string.IsNullOrEmpty(this.PathingCapDefID)) dataManager.RequestResource(BattleTechResourceType.PathingCapabilitiesDef, this.PathingCapDefID, loadRequest.Prewarm);
        }
        #endregion
    }
}
