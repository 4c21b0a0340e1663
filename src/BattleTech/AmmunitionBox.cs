
/*
 * Component for an ammunition box on a mech, vehicle or turret. Its remaining shots live in the
 * component's stat collection under CurrentAmmo. InitStats seeds that stat from the def's
 * capacity, and the other properties read the def through componentDef.
 */
using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// An ammunition box in play: CurrentAmmo starts at the box's capacity and weapons of the same
    /// ammo category draw from it.
    /// </summary>
    [SerializableContract("AmmunitionBox")]
    public class AmmunitionBox : MechComponent
    {
        public AmmunitionBox()
        {
        }

        /// <summary>
        /// Each constructor passes the owner's combat state to the base component, or null when
        /// there is no owner.
        /// </summary>
        public AmmunitionBox(Mech parent, MechComponentRef mcRef, string UID) : base(parent, parent != null ? parent.Combat : null, mcRef, UID)
        {
        }

        public AmmunitionBox(Vehicle parent, VehicleComponentRef vcRef, string UID) : base(parent, parent != null ? parent.Combat : null, vcRef, UID)
        {
        }

        public AmmunitionBox(Turret parent, TurretComponentRef tcRef, string UID) : base(parent, parent != null ? parent.Combat : null, tcRef, UID)
        {
        }

        public AmmunitionBoxDef ammunitionBoxDef
        {
            get { return this.componentDef as AmmunitionBoxDef; }
        }

        public AmmoCategory ammoCategory
        {
            get
            {
                AmmunitionBoxDef def = this.ammunitionBoxDef;
                // Without a def, or before AmmunitionBoxDef.refreshAmmo has resolved Ammo, the
                // category reads as NotSet.
                return def != null && def.Ammo != null ? def.Ammo.Category : AmmoCategory.NotSet;
            }
        }

        public int CurrentAmmo
        {
            get { return this.statCollection.GetValue<int>("CurrentAmmo"); }
        }

        public int AmmoCapacity
        {
            // A missing def gives a capacity of 0, so the box would start empty.
            get { return this.ammunitionBoxDef != null ? this.ammunitionBoxDef.Capacity : 0; }
        }

        public override void InitStats()
        {
            base.InitStats();
            // The box starts full. For example, a def with Capacity 10 starts CurrentAmmo at 10.
            // The base stats are set up first.
            this.statCollection.AddStatistic<int>("CurrentAmmo", this.AmmoCapacity);
        }
    }
}
