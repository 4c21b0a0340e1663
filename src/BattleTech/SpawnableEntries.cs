/*
 * Defines work order entries for travel, notifications and ship upgrades, each passing a fixed
 * WorkOrderType and its text to the WorkOrderEntry base. The two travel entries add themselves to
 * a WorkOrderEntry_TravelGeneric parent while being built, so that parent must exist first. Each
 * type also has a protected parameterless constructor that sets nothing and registers with no
 * parent.
 */
using BattleTech.Serialization;
using ZENVORIA.Data;
using ZENVORIA.Util;
using Localize;
using System;

namespace BattleTech
{
    [SerializableContract("WorkOrderEntry_TravelJumping")]
    public class WorkOrderEntry_TravelJumping : WorkOrderEntry
    {
        public WorkOrderEntry_TravelJumping(string ID, string Description, int baseCost, WorkOrderEntry_TravelGeneric parent, string ToastDescription = "")
            : base(WorkOrderType.TravelJumping, ID, Description, baseCost, ToastDescription)
        {
            // A null parent throws here. Otherwise the entry is registered with the parent before
            // the caller gets it back.
            parent.AddSubEntry(this);
        }

        protected WorkOrderEntry_TravelJumping()
        {
        }
    }

    [SerializableContract("WorkOrderEntry_TravelToSystem")]
    public class WorkOrderEntry_TravelToSystem : WorkOrderEntry
    {
        public WorkOrderEntry_TravelToSystem(string ID, string Description, int baseCost, WorkOrderEntry_TravelGeneric parent, string ToastDescription = "")
            : base(WorkOrderType.TravelToSystem, ID, Description, baseCost, ToastDescription)
        {
            parent.AddSubEntry(this);
        }

        protected WorkOrderEntry_TravelToSystem()
        {
        }
    }

    [SerializableContract("WorkOrderEntry_Notification")]
    public class WorkOrderEntry_Notification : WorkOrderEntry
    {
        /// <summary>
        /// The base receives NotificationGeneric and a cost of 0, then Type is overwritten, so the
        /// stored type is the argument passed in.
        /// </summary>
        public WorkOrderEntry_Notification(WorkOrderType type, string ID, string Description, string ToastDescription = "")
            : base(WorkOrderType.NotificationGeneric, ID, Description, 0, ToastDescription)
        {
            Type = type;
        }

        protected WorkOrderEntry_Notification()
        {
        }

        public void SetDescription(string text)
        {
            Description = text;
        }
    }

    [SerializableContract("WorkOrderEntry_ArgoUpgradeGeneric")]
    public class WorkOrderEntry_ArgoUpgradeGeneric : WorkOrderEntry
    {
        /// <summary>
        /// upgradeID and cBillCost are written to save games. cBillCost is kept separate from the
        /// baseCost handed to the base.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public string upgradeID;

        [SerializableMember(SerializationTarget.SaveGame)]
        public int cBillCost;

        public WorkOrderEntry_ArgoUpgradeGeneric(string ID, string upgradeID, string Description, int baseCost, int cBillCost, string ToastDescription = "")
            : base(WorkOrderType.ArgoUpgradeGeneric, ID, Description, baseCost, ToastDescription)
        {
            this.upgradeID = upgradeID;
            this.cBillCost = cBillCost;
        }

        protected WorkOrderEntry_ArgoUpgradeGeneric()
        {
        }
    }
}
