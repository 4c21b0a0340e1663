/*
 * Describes a configured turret and resolves it against the DataManager. Loading requests the
 * chassis and each inventory component def; DependenciesLoaded returns false until all of them
 * exist, and then Refresh binds the chassis, the heraldry and the data manager into the def and
 * its component refs. The def is saved as its JSON text written after the base data. FromJSON
 * replaces missing tags and inventory with empty values, so the later loops need no null checks.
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
    /// A configured turret: chassis, parts and tags. Loading it loads its chassis and every part def.
    /// </summary>
    public class TurretDef : PilotableActorDef, IJsonTemplated, DataManager.ILoadDependencies
    {
        public TurretDef()
        {
        }

        /// <summary>
        /// This property is not serialized; RefreshChassis looks it up by the chassis id.
        /// </summary>
        [JsonIgnore]
        public TurretChassisDef Chassis { get; private set; }

        public TagSet TurretTags { get; private set; }

        public TurretComponentRef[] Inventory { get; private set; }

        protected override void RefreshChassis()
        {
            // The chassis is left unchanged unless a data manager is set, the id is non-empty and
            // that chassis def exists.
            if (this.dataManager != null && !string.IsNullOrEmpty(this.chassisID) && this.dataManager.TurretChassisDefs.Exists(this.chassisID))
            {
                this.Chassis = this.dataManager.TurretChassisDefs.Get(this.chassisID);
            }
        }

        /// <summary>
        /// Resolves the chassis, heraldry and parts from the DataManager.
        /// </summary>
        public void Refresh()
        {
            this.RefreshChassis();
            this.RefreshHeraldry();
            // Each component ref gets the same data manager so it can resolve its own def.
            foreach (TurretComponentRef componentRef in this.Inventory) componentRef.DataManager = this.dataManager;
        }

        public override void InitFromSave(DataManager newManager)
        {
            base.InitFromSave(newManager);
            this.Refresh();
        }

        /// <summary>
        /// The binary cache holds the def's JSON text (PilotableActorDef's chassis id first).
        /// </summary>
        public override int Size() { return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(this.ToJSON()); }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            // Written after the base data; Load reads back in that same order, and Size counts
            // this same JSON string.
            stream.PutString(this.ToJSON());
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.FromJSON(stream.GetString());
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<TurretDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<TurretDef>(this, json);
            // Missing tags and inventory become empty, so Refresh and the dependency loops can
            // iterate without null checks.
            if (this.TurretTags == null) this.TurretTags = new TagSet();
            if (this.Inventory == null) this.Inventory = new TurretComponentRef[0];
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<TurretDef>(new TurretDef());
        }

        #region ILoadDependencies
        private DependencyLoad dependencyLoad;

        public bool DependenciesLoaded(uint loadWeight)
        {
            // Dependencies count as unloaded while no data manager is set or the chassis def does
            // not exist.
            if (this.dataManager == null) return false;
            if (!this.dataManager.Exists(BattleTechResourceType.TurretChassisDef, this.chassisID)) return false;
            // Every inventory component def must exist as well, looked up by the resource type
            // that matches its component type; the first missing one returns false.
            foreach (TurretComponentRef componentRef in this.Inventory)
            {
                if (!this.dataManager.Exists(BaseComponentRef.ResourceTypeOf(componentRef.ComponentDefType), componentRef.ComponentDefID)) return false;
            }
            // Refresh runs only once every dependency is present, so the chassis lookup inside it
            // can succeed.
            this.Refresh();
            return true;
        }

        public void CheckDependenciesAfterLoad(MessageCenterMessage message)
        {
            this.dependencyLoad.Check(this, message);
        }

        public void RequestDependencies(DataManager dataManager, Action onDependenciesLoaded, DataManager.DataManagerLoadRequest loadRequest)
        {
            // The data manager is stored before Start so that DependenciesLoaded can use it; when
            // Start returns false, nothing is requested.
            this.dataManager = dataManager;
            if (!this.dependencyLoad.Start(this, dataManager, onDependenciesLoaded, loadRequest)) return;
            // The requests match the checks in DependenciesLoaded: first the chassis, then each
            // inventory component, each passing the request's Prewarm setting.
            dataManager.RequestResource(BattleTechResourceType.TurretChassisDef, this.chassisID, loadRequest.Prewarm);
            foreach (TurretComponentRef componentRef in this.Inventory)
            {
                dataManager.RequestResource(BaseComponentRef.ResourceTypeOf(componentRef.ComponentDefType), componentRef.ComponentDefID, loadRequest.Prewarm);
            }
        }
        #endregion
    }
}
