/*
 * A travel work order with no state beyond the base entry, typed TravelGeneric. Jump-point travel
 * entries attach to it as sub-entries when they are constructed.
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
    [SerializableContract("WorkOrderEntry_TravelGeneric")]
    public class WorkOrderEntry_TravelGeneric : WorkOrderEntry
    {
        public WorkOrderEntry_TravelGeneric(string ID, string Description, int baseCost, string ToastDescription = "") : base(WorkOrderType.TravelGeneric, ID, Description, baseCost, ToastDescription)
        {
        }

        protected WorkOrderEntry_TravelGeneric()
        {
        }
    }
}
