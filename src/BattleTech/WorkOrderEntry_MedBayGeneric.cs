/*
 * A medbay work order with no state of its own beyond the base entry, typed MedLabGeneric. Heal
 * entries attach to it as sub-entries through their constructor.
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
    [SerializableContract("WorkOrderEntry_MedBayGeneric")]
    public class WorkOrderEntry_MedBayGeneric : WorkOrderEntry
    {
        public WorkOrderEntry_MedBayGeneric(string ID, string Description, int baseCost, string ToastDescription = "") : base(WorkOrderType.MedLabGeneric, ID, Description, baseCost, ToastDescription)
        {
        }

        protected WorkOrderEntry_MedBayGeneric()
        {
        }
    }
}
