/*
 * Lists save slots in a buffered scrolling list and passes row clicks to the enclosing slots
 * panel, which is looked up among the parents once and then cached. SelectByFileId selects a slot
 * by its file ID. The three comparers sort slots in ascending order by save time, duration or
 * display text.
 */
using BattleTech.Save.SaveGameStructure;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    public class SGSaveGameListView : ZENVORIABufferedLoopScrollRect<SGSaveGameListViewItem, SlotModel>
    {
        private SGSaveGameSlotsPanel _slotsPanel;

        private SGSaveGameSlotsPanel slotsPanel
        {
            get
            {
                // A destroyed cached panel tests false here like null, so the parent search runs
                // again.
                if (!this._slotsPanel)
                    this._slotsPanel = this.GetComponentInParent<SGSaveGameSlotsPanel>();
                return this._slotsPanel;
            }
        }

        protected override void SetData(SGSaveGameListViewItem component, SlotModel item)
        {
            component.SetData(item);
        }

        protected override void OnRowClicked(SGSaveGameListViewItem row, SlotModel data)
        {
            base.OnRowClicked(row, data);
            this.slotsPanel.OnSlotSelected(data);
        }

        public SlotModel SelectByFileId(string fileId)
        {
            // The first slot with a matching FileID is selected and returned; if none matches,
            // nothing is selected and null is returned.
            foreach (SlotModel slot in this.DataSource)
            {
                if (slot.FileID == fileId)
                {
                    this.SelectItem(slot);
                    return slot;
                }
            }

            return null;
        }
    }

    public class SlotSaveTimeComparer : IComparer<SlotModel>
    {
        public int Compare(SlotModel a, SlotModel b)
        {
            return DateTime.Compare(a.SaveTime, b.SaveTime);
        }
    }

    public class SlotDurationComparer : IComparer<SlotModel>
    {
        public int Compare(SlotModel a, SlotModel b)
        {
            return a.Duration.CompareTo(b.Duration);
        }
    }

    public class SlotNameComparer : IComparer<SlotModel>
    {
        public int Compare(SlotModel a, SlotModel b)
        {
            // String.CompareTo compares by the current culture, so the order of names can differ
            // between locales.
            return a.GetDisplayText().CompareTo(b.GetDisplayText());
        }
    }
}
