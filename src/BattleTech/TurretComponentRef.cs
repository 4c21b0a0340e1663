/*
 * A component reference for turret parts that adds no state of its own. Each override hands
 * straight to BaseComponentRef, so its size, save and load behaviour is the base class's.
 */
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
    [SerializableContract("TurretComponentRef")]
    public class TurretComponentRef : BaseComponentRef
    {
        public TurretComponentRef()
        {
        }

        /// <summary>
        /// Only the ID, UID, type, hardpoint slot and damage level reach the base constructor.
        /// </summary>
        public TurretComponentRef(string ID, string simGameUID, ComponentType type, VehicleChassisLocations loc, int HardpointSlot = -1, ComponentDamageLevel DamageLevel = ComponentDamageLevel.Functional) : base(ID, simGameUID, type, HardpointSlot, DamageLevel)
        {
        }

        public override int Size()
        {
            return base.Size();
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }
    }
}
