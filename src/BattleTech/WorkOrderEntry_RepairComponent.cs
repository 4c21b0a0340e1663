/*
 * Records a mech lab order to repair one component, identified by its definition ID, type and sim
 * game UID, along with its damage level and a C-Bill cost.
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
    [SerializableContract("WorkOrderEntry_RepairComponent")]
    public class WorkOrderEntry_RepairComponent : WorkOrderEntry_MechLab
    {
        /// <summary>
        /// Unlike the install order, the component details arrive as separate arguments instead of
        /// a component reference. The base class receives string.Empty as the mech UID, so this
        /// entry names no mech of its own.
        /// </summary>
        public WorkOrderEntry_RepairComponent(string ID, string Description, int techCost, string mechComponentID, ComponentType componentType, string componentSimGameUID, ComponentDamageLevel damageLevel, int cbillCost, string ToastDescription = "") : base(WorkOrderType.MechLabComponentRepair, ID, Description, string.Empty, techCost, ToastDescription)
        {
            this.MechComponentID = mechComponentID;
            this.ComponentType = componentType;
            this.ComponentSimGameUID = componentSimGameUID;
            this.DamageLevel = damageLevel;
            this.CBillCost = cbillCost;
        }

        protected WorkOrderEntry_RepairComponent()
        {
        }


        public override WorkOrderEntry_MechLab MechLabParent
        {
            get
            {
                // Yields null when the parent is missing or is not a mech lab entry.
                return this.Parent as WorkOrderEntry_MechLab;
            }
        }


        [SerializableMember(SerializationTarget.SaveGame)]
        public string MechComponentID { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public ComponentType ComponentType { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string ComponentSimGameUID { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public ComponentDamageLevel DamageLevel { get; private set; }

    }
}
