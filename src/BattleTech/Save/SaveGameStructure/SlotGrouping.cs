/*
 * SlotGrouping keeps the slots of one group together with its cap and full behavior. AddSlot
 * appends without any limit check; Trim enforces the cap later by sorting newest first and
 * deleting the oldest slots beyond MaxSaves. Both removal paths take a slot out of the list and
 * also call its own Delete.
 */
using System;
using System.Collections.Generic;

namespace BattleTech.Save.SaveGameStructure
{
    public class SlotGrouping
    {
        public int MaxSaves { get; private set; }
        public SlotGroupFullBehavior FullBehavior { get; private set; }

        private List<Slot> slots = new List<Slot>();
        public List<Slot> Slots
        {
            get
            {
                return slots;
            }
        }
        public bool HasSlots
        {
            get
            {
                return slots.Count > 0;
            }
        }
        public bool HasSpace
        {
            get
            {
                // Under AUTO_OVERWRITE_OLDEST this is always true, even when full, because Trim
                // discards the oldest afterwards.
                return slots.Count < MaxSaves || FullBehavior == SlotGroupFullBehavior.AUTO_OVERWRITE_OLDEST;
            }
        }

        public SlotGrouping(int maxSaves, SlotGroupFullBehavior  behavior)
        {
            MaxSaves = maxSaves;
            FullBehavior = behavior;
        }

        public bool AddSlot(Slot slot)
        {
            // Always succeeds; a grouping may temporarily exceed MaxSaves until Trim runs.
            slots.Add(slot);

            return true;
        }

        public bool Delete(Slot slot)
        {
            // Matches by List equality, so only a slot held by this grouping is removed and
            // deleted.
            int slotIndex = slots.IndexOf(slot);

            // If slot doesn't exist in this grouping, get outta here.
            if (slotIndex < 0)
                return false;

                slots.RemoveAt(slotIndex);
                slot.Delete();
                return true;
        }

        public void Delete()
        {
            foreach(Slot slot in slots)
            {
                slot.Delete();
            }
            slots.Clear();
        }

        public void Trim()
        {
            // With MaxSaves 2 and three slots, the sort puts the oldest last and one pass of the
            // loop removes and deletes it.
            if (slots.Count <= MaxSaves)
                return;

            if (!HasSlots)
                return;

            // Sort the slots from newest to oldest
            slots.Sort(NewestToOldestSlotSort);

            while (slots.Count > MaxSaves)
            {
                // Remove the oldest slot.
                int index = slots.Count - 1;
                Slot removeSlot = slots[index];
                slots.RemoveAt(index);
                removeSlot.Delete();
            }
        }

        /// <summary>
        /// Slots with identical save times compare equal, and List.Sort does not keep their
        /// existing order.
        /// </summary>
        private int NewestToOldestSlotSort(Slot x, Slot y)
        {
            if (x.IsNewerThan(y))
                return -1;
            else if (x.IsOlderThan(y))
                return 1;
            else
                return 0;
        }
    }
}
