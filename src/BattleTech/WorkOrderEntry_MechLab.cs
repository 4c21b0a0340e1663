using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// A mech-lab job on one mech (by its sim game UID). Besides its tech-point cost it carries a
    /// C-Bill cost, paid when the order is made; a parent order's C-Bill cost includes its
    /// mech-lab sub-entries'.
    /// </summary>
    [SerializableContract("WorkOrderEntry_MechLab")]
    public class WorkOrderEntry_MechLab : WorkOrderEntry
    {
        public WorkOrderEntry_MechLab(WorkOrderType type, string ID, string Description, string mechSimGameUID, int cost, string ToastDescription = "")
            : base(type, ID, Description, cost, ToastDescription)
        {
            this.MechID = mechSimGameUID;
        }

        protected WorkOrderEntry_MechLab()
        {
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string MechID { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public int CBillCost { get; protected set; }

        /// <summary>
        /// Set once the mech lab has applied the change to the mech.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public bool IsMechLabComplete { get; private set; }

        public virtual WorkOrderEntry_MechLab MechLabParent
        {
            get { return this.Parent as WorkOrderEntry_MechLab; }
        }

        public int GetCBillCost()
        {
            int cost = this.CBillCost;
            foreach (WorkOrderEntry entry in this.SubEntries)
            {
                WorkOrderEntry_MechLab mechLabEntry = entry as WorkOrderEntry_MechLab;
                if (mechLabEntry != null)
                {
                    cost += mechLabEntry.GetCBillCost();
                }
            }
            return cost;
        }

        public void SetMechLabComplete(bool complete)
        {
            this.IsMechLabComplete = complete;
        }
    }
}
