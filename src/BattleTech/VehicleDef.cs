/*
 * Holds a vehicle's configured loadout and ties it to the data it refers to: the chassis, the
 * heraldry and one component def per inventory entry. RequestDependencies asks the DataManager for
 * the chassis and each part. DependenciesLoaded checks that they all exist, then Refresh links the
 * chassis and gives each component ref the DataManager. The binary cache stores the whole def as
 * its JSON text after the base data, and FromJSON restores empty tags and inventory when the JSON
 * lacks them.
 */
using System;
using System.Collections.Generic;
using BattleTech.Data;
using Newtonsoft.Json;
using ZENVORIA.Collections;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A configured vehicle: chassis, armor per location, parts and tags. Loading it loads its chassis and every part def.
    /// </summary>
    public class VehicleDef : PilotableActorDef, IJsonTemplated, DataManager.ILoadDependencies
    {
        public VehicleDef()
        {
        }

        [JsonIgnore]
        public VehicleChassisDef Chassis { get; private set; }

        public TagSet VehicleTags { get; private set; }

        public VehicleComponentRef[] Inventory { get; private set; }

        public VehicleLocationLoadoutDef[] Locations { get; private set; }

        public VehicleComponentRef imaginaryLaserWeaponRef;

        /// <summary>
        /// Unlike the chassis accessors, these can change Locations: reading a location that has no
        /// entry creates one.
        /// </summary>
        public VehicleLocationLoadoutDef Front { get { return this.GetLocationLoadoutDef(VehicleChassisLocations.Front); } }
        public VehicleLocationLoadoutDef Left { get { return this.GetLocationLoadoutDef(VehicleChassisLocations.Left); } }
        public VehicleLocationLoadoutDef Right { get { return this.GetLocationLoadoutDef(VehicleChassisLocations.Right); } }
        public VehicleLocationLoadoutDef Rear { get { return this.GetLocationLoadoutDef(VehicleChassisLocations.Rear); } }
        public VehicleLocationLoadoutDef Turret { get { return this.GetLocationLoadoutDef(VehicleChassisLocations.Turret); } }

        /// <summary>
        /// The loadout of one location; a vehicle without an entry for it gets an empty one added.
        /// </summary>
        public VehicleLocationLoadoutDef GetLocationLoadoutDef(VehicleChassisLocations location)
        {
            // Example: with Locations holding only Front, a request for Rear finds nothing, so it
            // builds an entry with Location Rear and replaces Locations with a two-element array
            // that contains it. A later request for Rear finds that entry in the loop.
            if (this.Locations == null) this.Locations = new VehicleLocationLoadoutDef[0];
            foreach (VehicleLocationLoadoutDef loadout in this.Locations)
            {
                if (loadout.Location == location) return loadout;
            }
            VehicleLocationLoadoutDef added = new VehicleLocationLoadoutDef { Location = location };
            List<VehicleLocationLoadoutDef> list = new List<VehicleLocationLoadoutDef>(this.Locations);
            list.Add(added);
            this.Locations = list.ToArray();
            return added;
        }

        /// <summary>
        /// The chassis' def of a location (armor and structure limits).
        /// </summary>
        public VehicleLocationDef GetChassisLocationDef(VehicleChassisLocations location)
        {
            // While the chassis is not resolved yet, the default VehicleLocationDef is returned.
            return this.Chassis == null ? default(VehicleLocationDef) : this.Chassis.GetLocationDef(location);
        }

        protected override void RefreshChassis()
        {
            // Needs a DataManager, a chassis id and a loaded chassis; otherwise Chassis keeps
            // whatever it already held.
            if (this.dataManager != null && !string.IsNullOrEmpty(this.chassisID) && this.dataManager.VehicleChassisDefs.Exists(this.chassisID))
            {
                this.Chassis = this.dataManager.VehicleChassisDefs.Get(this.chassisID);
            }
        }

        /// <summary>
        /// Resolves the chassis, heraldry and parts from the DataManager.
        /// </summary>
        public void Refresh()
        {
            this.RefreshChassis();
            this.RefreshHeraldry();
            // Each component ref gets this def's DataManager. The loop relies on Inventory, which
            // FromJSON sets to an empty array when it is absent.
            foreach (VehicleComponentRef componentRef in this.Inventory) componentRef.DataManager = this.dataManager;
        }

        public override void InitFromSave(DataManager newManager)
        {
            // The base restores its state from the save first; Refresh then links the chassis,
            // heraldry and parts using dataManager.
            base.InitFromSave(newManager);
            this.Refresh();
        }

        /// <summary>
        /// The binary cache holds the def's JSON text (PilotableActorDef's chassis id first).
        /// </summary>
        public override int Size() { return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(this.ToJSON()); }

        /// <summary>
        /// Writes the same JSON string that Size measures, after the base data, so Load must read
        /// in that order.
        /// </summary>
        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutString(this.ToJSON());
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // FromJSON also reapplies the empty tag and inventory defaults after the cached JSON
            // is read.
            this.FromJSON(stream.GetString());
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<VehicleDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<VehicleDef>(this, json);
            if (this.VehicleTags == null) this.VehicleTags = new TagSet();
            if (this.Inventory == null) this.Inventory = new VehicleComponentRef[0];
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<VehicleDef>(new VehicleDef());
        }

        #region ILoadDependencies
        private DependencyLoad dependencyLoad;

        public bool DependenciesLoaded(uint loadWeight)
        {
            if (this.dataManager == null) return false;
            // The chassis is always required: chassisID is looked up with no shortcut for an empty
            // id.
            if (!this.dataManager.Exists(BattleTechResourceType.VehicleChassisDef, this.chassisID)) return false;
            foreach (VehicleComponentRef componentRef in this.Inventory)
            {
                // Each part's resource type comes from its ComponentDefType through
                // BaseComponentRef.ResourceTypeOf, so refs of different component types are
                // checked against different resource types. The first missing part makes the
                // result false.
                if (!this.dataManager.Exists(BaseComponentRef.ResourceTypeOf(componentRef.ComponentDefType), componentRef.ComponentDefID)) return false;
            }
            // Refresh runs only once everything exists, linking the chassis and handing the parts
            // the DataManager before true is returned.
            this.Refresh();
            return true;
        }

        public void CheckDependenciesAfterLoad(MessageCenterMessage message)
        {
            this.dependencyLoad.Check(this, message);
        }

        public void RequestDependencies(DataManager dataManager, Action onDependenciesLoaded, DataManager.DataManagerLoadRequest loadRequest)
        {
            this.dataManager = dataManager;
            if (!this.dependencyLoad.Start(this, dataManager, onDependenciesLoaded, loadRequest)) return;
            // The chassis and every inventory entry are requested with the same Prewarm flag. A
            // part that appears in several refs is requested once for each ref.
            dataManager.RequestResource(BattleTechResourceType.VehicleChassisDef, this.chassisID, loadRequest.Prewarm);
            foreach (VehicleComponentRef componentRef in this.Inventory)
            {
                dataManager.RequestResource(BaseComponentRef.ResourceTypeOf(componentRef.ComponentDefType), componentRef.ComponentDefID, loadRequest.Prewarm);
            }
        }
        #endregion
    }
}
