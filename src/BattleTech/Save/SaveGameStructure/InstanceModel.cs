using System;
using System.Collections.Generic;

namespace BattleTech.Save.SaveGameStructure
{
    /// <summary>
    /// Read side of an Instance (one career or skirmish run): its slot groups, sized by
    /// SlotGroupingParametersMapping, and its most recent slot.
    /// </summary>
    public class InstanceModel
    {
        protected Dictionary<SlotGroup, SlotGrouping> groups = SlotGroupingParametersMapping.GetSlotGroupings();

        protected Slot mostRecentSlot;

        public string InstanceGUID { get; protected set; }

        /// <summary>Save time of the most recent slot; DateTime.MinValue without slots.</summary>
        public DateTime LastSaveTime
        {
            get { return this.mostRecentSlot != null ? this.mostRecentSlot.SaveTime : DateTime.MinValue; }
        }

        /// <summary>Campaign day of the most recent slot (0 for skirmish or no slots).</summary>
        public int Duration
        {
            get { return this.mostRecentSlot != null ? this.mostRecentSlot.Duration : 0; }
        }

        public bool IsCampaign
        {
            get { return this.mostRecentSlot != null && this.mostRecentSlot.IsCampaign; }
        }

        public bool HasSlots
        {
            get
            {
                foreach (KeyValuePair<SlotGroup, SlotGrouping> group in this.groups)
                {
                    if (group.Value.HasSlots)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public List<SlotModel> GetAllSlots()
        {
            List<SlotModel> slots = new List<SlotModel>();
            foreach (KeyValuePair<SlotGroup, SlotGrouping> group in this.groups)
            {
                slots.AddRange(group.Value.Slots);
            }
            return slots;
        }
    }
}
