/*
 * Describes a mech chassis read from JSON and resolves the three defs it names by id. FromJSON
 * fills the properties and replaces missing tags and locations with empty ones.
 * RequestDependencies stores the DataManager and asks it for each def whose id is non-empty.
 * DependenciesLoaded reports true once all of those defs exist, and then runs Refresh, which
 * copies them into HardpointDataDef, MovementCapDef and PathingCapDef. The location accessors look
 * up entries in Locations by their ChassisLocations value.
 */
using System;
using BattleTech.Data;
using Newtonsoft.Json;
using UnityEngine;
using ZENVORIA.Collections;

namespace BattleTech
{
    /// <summary>
    /// A mech chassis: tonnage, locations (armor and structure limits, hardpoints), melee and
    /// death-from-above values, and the ids of its hardpoint, movement and pathing defs, which are
    /// loaded with it.
    /// </summary>
    public class ChassisDef : JsonDef<ChassisDef>, DataManager.ILoadDependencies
    {
        public ChassisDef()
        {
        }

        public DescriptionDef Description { get; private set; }
        public string VariantName { get; private set; }
        public string StockRole { get; private set; }
        public string YangsThoughts { get; private set; }
        public string PrefabIdentifier { get; private set; }
        public string PrefabBase { get; private set; }
        public float Tonnage { get; private set; }
        public float InitialTonnage { get; private set; }
        public WeightClass weightClass { get; private set; }
        public int MaxJumpjets { get; private set; }
        public int Heatsinks { get; private set; }
        public float MeleeDamage { get; private set; }
        public float MeleeInstability { get; private set; }
        public float MeleeToHitModifier { get; private set; }
        public float DFADamage { get; private set; }
        public float DFASelfDamage { get; private set; }
        public float DFAInstability { get; private set; }
        public float DFAToHitModifier { get; private set; }
        public bool PunchesWithLeftArm { get; private set; }
        public int MechPartCount { get; private set; }
        public int MechPartMax { get; private set; }
        public float Radius { get; private set; }
        public float TurnRadius { get; private set; }
        public float Signature { get; private set; }
        public float SpotterDistanceMultiplier { get; private set; }
        public float VisibilityMultiplier { get; private set; }
        public float SensorRangeMultiplier { get; private set; }
        public Vector3[] LOSSourcePositions { get; private set; }
        public Vector3[] LOSTargetPositions { get; private set; }
        public string HardpointDataDefID { get; private set; }
        public string MovementCapDefID { get; private set; }
        public string PathingCapDefID { get; private set; }
        public TagSet ChassisTags { get; private set; }
        /// <summary>
        /// GetLocationDef searches these in order, so when two entries share a location the first
        /// one wins.
        /// </summary>
        public LocationDef[] Locations { get; private set; }

        /// <summary>
        /// Not read from JSON. Refresh sets this once the DataManager holds the def; until then it
        /// keeps its default value.
        /// </summary>
        [JsonIgnore]
        public HardpointDataDef HardpointDataDef { get; private set; }

        [JsonIgnore]
        public MovementCapabilitiesDef MovementCapDef { get; private set; }

        [JsonIgnore]
        public PathingCapabilitiesDef PathingCapDef { get; private set; }

        /// <summary>
        /// Each of these accessors runs a linear search through Locations on every call.
        /// </summary>
        public LocationDef Head { get { return this.GetLocationDef(ChassisLocations.Head); } }
        public LocationDef LeftArm { get { return this.GetLocationDef(ChassisLocations.LeftArm); } }
        public LocationDef LeftTorso { get { return this.GetLocationDef(ChassisLocations.LeftTorso); } }
        public LocationDef CenterTorso { get { return this.GetLocationDef(ChassisLocations.CenterTorso); } }
        public LocationDef RightTorso { get { return this.GetLocationDef(ChassisLocations.RightTorso); } }
        public LocationDef RightArm { get { return this.GetLocationDef(ChassisLocations.RightArm); } }
        public LocationDef LeftLeg { get { return this.GetLocationDef(ChassisLocations.LeftLeg); } }
        public LocationDef RightLeg { get { return this.GetLocationDef(ChassisLocations.RightLeg); } }

        /// <summary>
        /// The location's def, or a blank one when the chassis has none for it.
        /// </summary>
        public LocationDef GetLocationDef(ChassisLocations location)
        {
            // Locations can still be null before FromJSON has run, hence the check.
            if (this.Locations != null)
            {
                for (int i = 0; i < this.Locations.Length; i++)
                {
                    if (this.Locations[i].Location == location) return this.Locations[i];
                }
            }
            return default(LocationDef);
        }

        public override void FromJSON(string json)
        {
            base.FromJSON(json);
            // After this call, ChassisTags and Locations are non-null whatever the JSON held, so
            // later code can loop over them directly.
            if (this.ChassisTags == null) this.ChassisTags = new TagSet();
            if (this.Locations == null) this.Locations = new LocationDef[0];
        }

        #region ILoadDependencies
        [JsonIgnore]
        private DataManager dataManager;
        private DependencyLoad dependencyLoad;

        [JsonIgnore]
        public DataManager DataManager
        {
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }

        /// <summary>
        /// Only assigns a def whose id is set and present in its store; a missing one leaves the
        /// property as it was. Refresh can therefore run again later to pick up defs that have
        /// arrived since.
        /// </summary>
        public void Refresh()
        {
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
            // Without a DataManager nothing can be checked, so the chassis counts as not loaded.
            if (this.dataManager == null) return false;
            // Each non-empty id must already exist in its store; one missing def makes the whole
            // check fail.
            if (!string.IsNullOrEmpty(this.HardpointDataDefID) && !this.dataManager.HardpointDataDefs.Exists(this.HardpointDataDefID)) return false;
            if (!string.IsNullOrEmpty(this.MovementCapDefID) && !this.dataManager.MovementCapabilitiesDefs.Exists(this.MovementCapDefID)) return false;
            if (!string.IsNullOrEmpty(this.PathingCapDefID) && !this.dataManager.PathingCapabilitiesDefs.Exists(this.PathingCapDefID)) return false;
            // The defs are resolved only after every check passes, so a true result means each
            // named def is set.
            this.Refresh();
            return true;
        }

        public void CheckDependenciesAfterLoad(MessageCenterMessage message)
        {
            this.dependencyLoad.Check(this, message);
        }

        public void RequestDependencies(DataManager dataManager, Action onDependenciesLoaded, DataManager.DataManagerLoadRequest loadRequest)
        {
            // Stored first, so DependenciesLoaded and Refresh have a manager to query even when
            // Start returns false.
            this.dataManager = dataManager;
            // Requests go out only when dependencyLoad.Start returns true. Each non-empty id is
            // then requested with the load request's Prewarm flag, and an empty id requests
            // nothing.
            if (!this.dependencyLoad.Start(this, dataManager, onDependenciesLoaded, loadRequest)) return;
            if (!string.IsNullOrEmpty(this.HardpointDataDefID)) dataManager.RequestResource(BattleTechResourceType.HardpointDataDef, this.HardpointDataDefID, loadRequest.Prewarm);
            if (!string.IsNullOrEmpty(this.MovementCapDefID)) dataManager.RequestResource(BattleTechResourceType.MovementCapabilitiesDef, this.MovementCapDefID, loadRequest.Prewarm);
            if (!string.IsNullOrEmpty(this.PathingCapDefID)) dataManager.RequestResource(BattleTechResourceType.PathingCapabilitiesDef, this.PathingCapDefID, loadRequest.Prewarm);
        }
        #endregion
    }
}
