/*
 * Keeps one inventory item of a mech, vehicle or turret during combat. One of three constructors
 * builds it from that unit's component ref, and Init then adds the "DamageLevel" statistic, seeded
 * from the ref, which every damage query reads. Attacks go through DamageComponent to
 * ApplyDamageLevel, which only ever raises the level. A loaded component gets its parent, combat,
 * def and location again from InitFromSave. Dehydrate and Hydrate move the statistics through a
 * reference container under a key built from the parent's GUID and the uid.
 */
using UnityEngine;
using ZENVORIA.Util;
using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// One item of a unit's inventory in play (weapon, ammunition box, heat sink, jump jet,
    /// upgrade ...): its def, the location it is mounted in, and its own stats, among them the
    /// damage level. A component in a destroyed location is destroyed with it.
    /// </summary>
    [SerializableContract("MechComponent")]
    public class MechComponent
    {
        /// <summary>
        /// combat and parent carry no serialization attribute, so a loaded component has neither
        /// until InitFromSave sets them.
        /// </summary>
        protected CombatGameState combat;
        /// <summary>
        /// The damage level lives in this collection as a statistic, so saving the collection saves
        /// the damage too.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        protected StatCollection statCollection = new StatCollection();
        protected string _uid;
        protected int location;

        public AbstractActor parent;
        public BaseComponentRef baseComponentRef;
        /// <summary>
        /// Each constructor fills only one of the three typed refs; InitFromSave finds the ref it
        /// needs by checking them in mech, vehicle, turret order.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public MechComponentRef mechComponentRef;
        [SerializableMember(SerializationTarget.SaveGame)]
        public VehicleComponentRef vehicleComponentRef;
        [SerializableMember(SerializationTarget.SaveGame)]
        public TurretComponentRef turretComponentRef;
        public MechComponentDef componentDef;
        public LocationDef locationDef;
        public VehicleLocationDef vehicleLocationDef;
        public ComponentRepresentation componentRep;

        public MechComponent()
        {
        }

        public MechComponent(Mech parent, CombatGameState combat, MechComponentRef mcRef, string UID)
        {
            this.parent = parent;
            this.combat = combat;
            this.baseComponentRef = mcRef;
            this.mechComponentRef = mcRef;
            this.componentDef = mcRef.Def;
            this.location = (int)mcRef.MountedLocation;
            // Without a parent the location gets a blank LocationDef rather than null.
            this.locationDef = parent != null ? parent.MechDef.Chassis.GetLocationDef(mcRef.MountedLocation) : new LocationDef();
            this._uid = UID;
        }

        public MechComponent(Vehicle parent, CombatGameState combat, VehicleComponentRef vcRef, string UID)
        {
            this.parent = parent;
            this.combat = combat;
            this.baseComponentRef = vcRef;
            this.vehicleComponentRef = vcRef;
            this.componentDef = vcRef.Def;
            this.location = (int)vcRef.MountedLocation;
            this.vehicleLocationDef = parent != null ? parent.VehicleDef.GetChassisLocationDef(vcRef.MountedLocation) : new VehicleLocationDef();
            this._uid = UID;
        }

        public MechComponent(Turret parent, CombatGameState combat, TurretComponentRef tcRef, string UID)
        {
            this.parent = parent;
            this.combat = combat;
            this.baseComponentRef = tcRef;
            this.turretComponentRef = tcRef;
            this.componentDef = tcRef.Def;
            // A turret has no mounted location on its ref, so it always uses location 1;
            // InitFromSave sets the same value for a ref of neither other kind.
            this.location = 1;
            this._uid = UID;
        }

        public string uid
        {
            get { return this._uid; }
        }

        /// <summary>The uid under its contract name.</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private string ThisUID
        {
            get { return this._uid; }
            set { this._uid = value; }
        }

        /// <summary>
        /// A component read from a save joins its unit again: the ref it was saved with gives its
        /// def (through the combat's data manager) and its location.
        /// </summary>
        public virtual void InitFromSave(AbstractActor parent, CombatGameState combat)
        {
            this.parent = parent;
            this.combat = combat;
            this.baseComponentRef = (BaseComponentRef)this.mechComponentRef ?? (BaseComponentRef)this.vehicleComponentRef ?? this.turretComponentRef;
            if (this.baseComponentRef == null)
            {
                return;
            }
            // A ref read from a save may lack a data manager, and its Def is looked up through
            // one, so the combat's manager is lent to it first.
            if (this.baseComponentRef.DataManager == null && combat != null && combat.DataManager != null)
            {
                this.baseComponentRef.DataManager = combat.DataManager;
            }
            // If the ref yields no def, the def already held is kept instead of being cleared.
            this.componentDef = this.baseComponentRef.Def ?? this.componentDef;
            Mech mech = parent as Mech;
            if (this.mechComponentRef != null)
            {
                this.location = (int)this.mechComponentRef.MountedLocation;
                // The location def is refreshed only for a Mech parent whose def and chassis are
                // present.
                if (mech != null && mech.MechDef != null && mech.MechDef.Chassis != null)
                {
                    this.locationDef = mech.MechDef.Chassis.GetLocationDef(this.mechComponentRef.MountedLocation);
                }
            }
            else if (this.vehicleComponentRef != null)
            {
                this.location = (int)this.vehicleComponentRef.MountedLocation;
            }
            else
            {
                this.location = 1;
            }
        }

        public StatCollection StatCollection
        {
            get { return this.statCollection; }
        }

        public int Location
        {
            get { return this.location; }
        }

        public string Name
        {
            // Name and UIName fall back to an empty string when the def or its description is
            // missing.
            get { return this.componentDef != null && this.componentDef.Description != null ? this.componentDef.Description.Name : string.Empty; }
        }

        public string UIName
        {
            get { return this.componentDef != null && this.componentDef.Description != null ? this.componentDef.Description.UIName : string.Empty; }
        }

        public ComponentType componentType
        {
            get { return this.componentDef != null ? this.componentDef.ComponentType : ComponentType.NotSet; }
        }

        public ComponentDamageLevel DamageLevel
        {
            get { return this.statCollection.GetValue<ComponentDamageLevel>("DamageLevel"); }
        }

        public bool IsFunctional
        {
            // This relies on the enum's order: every level below NonFunctional counts as working,
            // so a damaged but running component stays functional.
            get { return this.DamageLevel < ComponentDamageLevel.NonFunctional; }
        }

        public bool IsDestroyed
        {
            get { return this.DamageLevel == ComponentDamageLevel.Destroyed; }
        }

        /// <summary>Sets the component up for play: its stats and its damage level from the ref.</summary>
        public virtual void Init()
        {
            this.InitStats();
        }

        public virtual void InitStats()
        {
            // A component with no ref starts Functional.
            ComponentDamageLevel startLevel = this.baseComponentRef != null ? this.baseComponentRef.DamageLevel : ComponentDamageLevel.Functional;
            this.statCollection.AddStatistic<ComponentDamageLevel>("DamageLevel", startLevel);
        }

        /// <summary>Component effects come with the attacks work; nothing to set up here yet.</summary>
        public virtual void InitEffects()
        {
        }

        public virtual void InitGameRep(string prefabName, Transform parentBone, string parentDisplayName)
        {
        }

        /// <summary>
        /// Worsens the component to damageLevel (it never improves here) and reports whether the
        /// level changed.
        /// </summary>
        public bool ApplyDamageLevel(string sourceID, int stackItemUID, ComponentDamageLevel damageLevel)
        {
            // Equal or lower levels are ignored, so a repeated hit adds no new stat change; for
            // example, a Destroyed component hit at NonFunctional returns false.
            if (damageLevel <= this.DamageLevel)
            {
                return false;
            }
            this.statCollection.ModifyStat<ComponentDamageLevel>(sourceID, stackItemUID, "DamageLevel", StatCollection.StatOperation.Set, damageLevel);
            return true;
        }

        /// <summary>
        /// An attack damages the component to damageLevel (never better than it is). With effects
        /// applied, a component newly destroyed shows its destruction on its unit's scene object.
        /// </summary>
        public virtual void DamageComponent(WeaponHitInfo hitInfo, ComponentDamageLevel damageLevel, bool applyEffects)
        {
            bool changed = this.ApplyDamageLevel(hitInfo.attackerId, hitInfo.stackItemUID, damageLevel);
            // The effect plays only on the hit that changes the level and lands on Destroyed, so a
            // later hit on a destroyed component does not replay it; the position passed is
            // Vector3.zero.
            if (changed && applyEffects && this.IsDestroyed && this.parent != null && this.parent.GameRep != null)
            {
                this.parent.GameRep.PlayComponentDestroyedVFX(this.location, Vector3.zero);
            }
        }

        private string ReferenceKey(string itemName)
        {
            // The key reads parentGUID.uid.itemName, and with no parent it begins with a dot;
            // Dehydrate and Hydrate must see the same parent and uid, so the parent has to be set
            // before Hydrate.
            return string.Format("{0}.{1}.{2}", this.parent != null ? this.parent.GUID : string.Empty, this._uid, itemName);
        }

        /// <summary>Hands the component's statistics to the save's reference container.</summary>
        public virtual void Dehydrate(BattleTech.Save.Test.SerializableReferenceContainer references)
        {
            references.AddItem<StatCollection>(this.ReferenceKey("StatCollection"), this.statCollection);
        }

        /// <summary>Takes the component's statistics back from the container.</summary>
        public virtual void Hydrate(BattleTech.Save.Test.SerializableReferenceContainer references)
        {
            StatCollection stats = references.GetItem<StatCollection>(this.ReferenceKey("StatCollection"));
            // With no entry under the key, the component keeps the statistics it already has.
            if (stats != null)
            {
                this.statCollection = stats;
            }
        }

        public virtual string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public virtual void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public virtual string GenerateJSONTemplate()
        {
            // The template is a component built with no parent, ref or def.
            return JSONSerializationUtility.ToJSON(new MechComponent());
        }

        public override string ToString()
        {
            // Before a def is set this gives an empty name followed by the uid in brackets.
            return string.Format("{0} ({1})", this.Name, this._uid);
        }
    }
}
