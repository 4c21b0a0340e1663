/*
 * Records a mech lab order to restore an amount of structure at one chassis location of a given
 * mech, with a C-Bill cost and the order type MechLabMechRepair.
 */
using UnityEngine;
using BattleTech;
using BattleTech.Save;
using BattleTech.Save.SaveGameStructure;
using BattleTech.Save.SimGameStructure;
using BattleTech.Serialization;
using BattleTech.UI;
using Localize;

namespace BattleTech
{
    [SerializableContract("WorkOrderEntry_RepairMechStructure")]
    public class WorkOrderEntry_RepairMechStructure : WorkOrderEntry_MechLab
    {
        public WorkOrderEntry_RepairMechStructure(string ID, string Description, string mechSimGameUID, int techCost, ChassisLocations location, int structureAmount, int cbillCost, string ToastDescription = "") : base(WorkOrderType.MechLabMechRepair, ID, Description, mechSimGameUID, techCost, ToastDescription)
        {
            this.Location = location;
            // The amount is stored as given, with no range check.
            this.StructureAmount = structureAmount;
            this.CBillCost = cbillCost;
        }

        protected WorkOrderEntry_RepairMechStructure()
        {
        }


        [SerializableMember(SerializationTarget.SaveGame)]
        public ChassisLocations Location { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public int StructureAmount { get; private set; }

        public override WorkOrderEntry_MechLab MechLabParent
        {
            get
            {
                // HasParent is checked before the cast, so a missing parent returns null directly.
                // A parent of another type also yields null through the as cast.
                if (this.HasParent)
                {
                    return this.Parent as WorkOrderEntry_MechLab;
                }
                return null;
            }
        }
    }
}
