/*
 * Records a mech lab order to set the front and rear armor of one chassis location to target
 * values, with a C-Bill cost. The order type is fixed to MechLabModifyArmor, and the mech UID and
 * tech cost go to the base class.
 */
using UnityEngine;
using BattleTech;
using BattleTech.Save;
using BattleTech.Save.SaveGameStructure;
using BattleTech.Save.SimGameStructure;
using BattleTech.Serialization;
using BattleTech.UI;
using Localize;
using ZENVORIA.Collections;
using ZENVORIA.Logging;

namespace BattleTech
{
    [SerializableContract("WorkOrderEntry_ModifyMechArmor")]
    public class WorkOrderEntry_ModifyMechArmor : WorkOrderEntry_MechLab
    {
        public WorkOrderEntry_ModifyMechArmor(string ID, string Description, string mechSimGameUID, int techCost, ChassisLocations location, int desiredFrontArmor, int desiredRearArmor, int cbillCost, string ToastDescription = "") : base(WorkOrderType.MechLabModifyArmor, ID, Description, mechSimGameUID, techCost, ToastDescription)
        {
            this.Location = location;
            // Values are stored as given, with no range or sign check.
            this.DesiredFrontArmor = desiredFrontArmor;
            this.DesiredRearArmor = desiredRearArmor;
            this.CBillCost = cbillCost;
        }

        protected WorkOrderEntry_ModifyMechArmor()
        {
        }

        public override WorkOrderEntry_MechLab MechLabParent
        {
            get
            {
                // Returns null when the parent is absent or is not a mech lab entry.
                return this.Parent as WorkOrderEntry_MechLab;
            }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public ChassisLocations Location { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public int DesiredFrontArmor { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public int DesiredRearArmor { get; private set; }
    }
}
