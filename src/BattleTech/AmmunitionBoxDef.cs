/*
 * Ammunition box def that loads from JSON and resolves its AmmoID into an AmmunitionDef through
 * the DataManager's dependency loading. RequestDependencies stores the manager, starts the
 * dependency load and asks for the ammunition resource. DependenciesLoaded is then checked; once
 * the ammo def exists, it calls refreshAmmo to fill Ammo. CheckDependenciesAfterLoad forwards load
 * messages to the same dependencyLoad helper.
 */
using System;
using BattleTech.Data;
using BattleTech.Serialization;
using Newtonsoft.Json;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// An ammunition box: how many shots of which ammunition (AmmoID) it holds.
    /// </summary>
    [SerializableContract("AmmunitionBoxDef")]
    public class AmmunitionBoxDef : MechComponentDef, IJsonTemplated, DataManager.ILoadDependencies
    {
        public AmmunitionBoxDef()
        {
        }

        public string AmmoID { get; private set; }

        public int Capacity { get; private set; }

        /// <summary>
        /// The ammunition def, once refreshAmmo found it loaded.
        /// </summary>
        [JsonIgnore]
        public AmmunitionDef Ammo { get; private set; }

        public void refreshAmmo(DataManager dataManager)
        {
            // Ammo keeps its previous value when the manager or the ID is missing, or when the
            // ammo def is not loaded yet.
            if (dataManager != null && !string.IsNullOrEmpty(this.AmmoID) && dataManager.AmmoDefs.Exists(this.AmmoID))
            {
                this.Ammo = dataManager.AmmoDefs.Get(this.AmmoID);
            }
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<AmmunitionBoxDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<AmmunitionBoxDef>(this, json);
            // After FromJSON, statusEffects is never null: a JSON without status effects gets an
            // empty array.
            if (this.statusEffects == null)
            {
                this.statusEffects = new EffectData[0];
            }
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<AmmunitionBoxDef>(new AmmunitionBoxDef());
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

        public bool DependenciesLoaded(uint loadWeight)
        {
            // Without a manager the ammo def cannot be looked up, so the dependencies count as not
            // loaded.
            if (this.dataManager == null) return false;
            // A box with no AmmoID has no dependency to wait for and reports loaded at once.
            if (string.IsNullOrEmpty(this.AmmoID)) return true;
            if (!this.dataManager.AmmoDefs.Exists(this.AmmoID)) return false;
            // Resolving Ammo here is what fills it once the ammo def has arrived.
            this.refreshAmmo(this.dataManager);
            return true;
        }

        public void CheckDependenciesAfterLoad(MessageCenterMessage message)
        {
            this.dependencyLoad.Check(this, message);
        }

        public void RequestDependencies(DataManager dataManager, Action onDependenciesLoaded, DataManager.DataManagerLoadRequest loadRequest)
        {
            // The manager is stored before the load starts, because DependenciesLoaded looks the
            // ammo def up through it.
            this.dataManager = dataManager;
            // The ammunition resource is requested only when Start returns true, and the request
            // passes on the load request's Prewarm flag.
            if (!this.dependencyLoad.Start(this, dataManager, onDependenciesLoaded, loadRequest)) return;
            dataManager.RequestResource(BattleTechResourceType.AmmunitionDef, this.AmmoID, loadRequest.Prewarm);
        }
        #endregion
    }
}
