/*
 * Models a tree of costed jobs: each entry has its own Cost and PaidCost and an ordered list of
 * sub-entries, each pointing back through Parent. Cost queries add the entry's own amounts to
 * those of its whole subtree, and PayCost spends a budget depth-first, own cost before children.
 * AddSubEntry and RemoveSubEntry keep Parent and the child list in step, and Hydrate re-sets
 * Parent on each child, recursively.
 */
using System.Collections.Generic;
using BattleTech.Save;
using BattleTech.Save.SimGameStructure;
using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// One queued job of the company (mech lab, med bay, travel ...). Its cost is counted in work
    /// units (tech points, days of travel ...) that the sim game pays off day by day; a parent
    /// entry's cost includes its sub-entries', which are paid in order after its own.
    /// </summary>
    [SerializableContract("WorkOrderEntry")]
    public class WorkOrderEntry : IGuid
    {
        /// <summary>
        /// PayCost raises this by at most what Cost still leaves open.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private int PaidCost;

        [SerializableMember(SerializationTarget.SaveGame)]
        private int Cost;

        [SerializableMember(SerializationTarget.SaveGame)]
        private List<WorkOrderEntry> subEntries = new List<WorkOrderEntry>();

        public WorkOrderEntry(WorkOrderType type, string ID, string Description, int cost, string ToastDescription = "")
        {
            this.Type = type;
            this.ID = ID;
            this.Description = Description;
            this.Cost = cost;
            this.ToastDescription = ToastDescription;
        }

        /// <summary>
        /// Leaves cost and paid cost at zero, the strings, GUID and Parent null and the sub-entry
        /// list empty.
        /// </summary>
        protected WorkOrderEntry()
        {
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public WorkOrderType Type { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string ID { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string Description { get; protected set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string ToastDescription { get; protected set; }

        /// <summary>
        /// Neither constructor sets this; SetGuid assigns it.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public string GUID { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public WorkOrderEntry Parent { get; private set; }

        public bool HasParent
        {
            get { return this.Parent != null; }
        }

        public List<WorkOrderEntry> SubEntries
        {
            get { return this.subEntries; }
        }

        public int SubEntryCount
        {
            get { return this.subEntries.Count; }
        }

        public void SetGuid(string guid)
        {
            this.GUID = guid;
        }

        public void AddSubEntry(WorkOrderEntry entry)
        {
            // Null and an entry already listed are ignored, so a child appears at most once.
            if (entry == null || this.subEntries.Contains(entry))
            {
                return;
            }
            // An entry with another parent is first detached from it, so it sits in one list at a
            // time.
            if (entry.Parent != null)
            {
                entry.Parent.RemoveSubEntry(entry);
            }
            entry.Parent = this;
            this.subEntries.Add(entry);
        }

        public bool RemoveSubEntry(WorkOrderEntry entry)
        {
            // An entry not listed here returns false and keeps its Parent.
            if (!this.subEntries.Remove(entry))
            {
                return false;
            }
            entry.Parent = null;
            return true;
        }

        /// <summary>
        /// This entry's cost plus its sub-entries'.
        /// </summary>
        public int GetCost()
        {
            int cost = this.Cost;
            foreach (WorkOrderEntry entry in this.subEntries)
            {
                // Recursive: an entry costing 10 with sub-entries of 5 and 3 reports 18.
                cost += entry.GetCost();
            }
            return cost;
        }

        public int GetCostPaid()
        {
            int paid = this.PaidCost;
            foreach (WorkOrderEntry entry in this.subEntries)
            {
                paid += entry.GetCostPaid();
            }
            return paid;
        }

        public int GetRemainingCost()
        {
            return this.GetCost() - this.GetCostPaid();
        }

        public bool IsCostPaid()
        {
            // Zero or less counts as paid, so an entry with cost 0 is paid from the start.
            return this.GetRemainingCost() <= 0;
        }

        /// <summary>
        /// Pays up to amount, own cost first, then each sub-entry in order. Returns what is left
        /// of amount.
        /// </summary>
        public int PayCost(int amount)
        {
            int ownRemaining = this.Cost - this.PaidCost;
            // Pays no more than the own cost still open, and nothing for a negative amount.
            // Example: Cost 10, PaidCost 4, amount 15 pays 6 here; sub-entries costing 5 and 3
            // then take 5 and 3, and 1 is returned.
            int pay = System.Math.Min(System.Math.Max(ownRemaining, 0), System.Math.Max(amount, 0));
            this.PaidCost += pay;
            amount -= pay;
            // The loop stops as soon as the amount is spent, leaving later sub-entries unpaid.
            for (int i = 0; i < this.subEntries.Count && amount > 0; i++)
            {
                amount = this.subEntries[i].PayCost(amount);
            }
            return amount;
        }

        public virtual void Hydrate(SimGameSave save)
        {
            foreach (WorkOrderEntry entry in this.subEntries)
            {
                // Parent is restored on each child before it hydrates its own children, so the
                // back-links hold across the whole tree.
                entry.Parent = this;
                entry.Hydrate(save);
            }
        }

        public virtual void Dehydrate(SimGameSave save)
        {
            foreach (WorkOrderEntry entry in this.subEntries)
            {
                entry.Dehydrate(save);
            }
        }

        public override string ToString()
        {
            // E.g. an entry of 18 units with 6 paid prints its type and ID followed by (6/18).
            return string.Format("{0} {1} ({2}/{3})", this.Type, this.ID, this.GetCostPaid(), this.GetCost());
        }
    }
}
