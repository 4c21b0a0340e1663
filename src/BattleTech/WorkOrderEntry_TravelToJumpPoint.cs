/*
 * A travel-to-jump-point work order that registers itself as a sub-entry of a generic travel order
 * during construction, so the parent passed in must not be null.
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
    [SerializableContract("WorkOrderEntry_TravelToJumpPoint")]
    public class WorkOrderEntry_TravelToJumpPoint : WorkOrderEntry
    {
        public WorkOrderEntry_TravelToJumpPoint(string ID, string Description, int baseCost, WorkOrderEntry_TravelGeneric parent, string ToastDescription = "") : base(WorkOrderType.TravelToJumpPoint, ID, Description, baseCost, ToastDescription)
        {
            parent.AddSubEntry(this);
        }

        protected WorkOrderEntry_TravelToJumpPoint()
        {
        }
    }
}
