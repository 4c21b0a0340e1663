/*
 * Extends the base component reference with the vehicle chassis location the component is mounted
 * in, and carries that location through save-game serialization. Save writes the base fields and
 * then the location's enum name as a string, Load reads them back in that order, and Size counts
 * that same string so the space it reports matches what is written.
 */
using System;
using BattleTech.Serialization;
using ZENVORIA.Util;
using Newtonsoft.Json;

namespace BattleTech
{
    [SerializableContract("VehicleComponentRef")]
    public class VehicleComponentRef : BaseComponentRef
    {

        [SerializableMember(SerializationTarget.SaveGame)]
        public VehicleChassisLocations MountedLocation { get; private set; }

        public VehicleComponentRef()
        {
        }
        public VehicleComponentRef(string ID, string simGameUID, ComponentType type, VehicleChassisLocations loc, int HardpointSlot = -1,
            ComponentDamageLevel DamageLevel = ComponentDamageLevel.Functional)
            : base(ID, simGameUID, type, HardpointSlot, DamageLevel)
        {
            this.MountedLocation = loc;
        }

        public override int Size()
        {
            return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(this.MountedLocation.ToString());
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutString(this.MountedLocation.ToString());
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // Reads after base.Load because Save wrote the location last; Enum.Parse throws if the
            // stored name is not a member of VehicleChassisLocations.
            MountedLocation = (VehicleChassisLocations)Enum.Parse(typeof(VehicleChassisLocations), stream.GetString());
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

    }
}
