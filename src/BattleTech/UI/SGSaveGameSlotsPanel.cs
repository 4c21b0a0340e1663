using System;
using System.Collections.Generic;
using BattleTech.Save.SaveGameStructure;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The save slots of one campaign: its list view shows them newest first, and a picked slot
    /// is kept as SelectedSlot and announced through SlotSelected.
    /// </summary>
    public class SGSaveGameSlotsPanel : MonoBehaviour
    {
        [SerializeField]
        private SGSaveGameListView listView;

        [SerializeField]
        private TMPro.TextMeshProUGUI companyNameText;

        public string CompanyName { get; private set; }

        public SlotModel SelectedSlot { get; private set; }

        public event Action<SlotModel> SlotSelected;

        public SGSaveGameListView ListView
        {
            get
            {
                if (this.listView == null)
                {
                    this.listView = this.GetComponentInChildren<SGSaveGameListView>(true);
                    if (this.listView == null)
                    {
                        GameObject listObject = new GameObject("saveList");
                        listObject.transform.SetParent(this.transform, false);
                        this.listView = listObject.AddComponent<SGSaveGameListView>();
                    }
                }
                return this.listView;
            }
        }

        /// <summary>
        /// Shows the slots, newest save first, with nothing selected.
        /// </summary>
        public void SetSlots(IEnumerable<SlotModel> slots)
        {
            this.SelectedSlot = null;
            this.ListView.SetData(slots);
            this.ListView.Sort(new SlotSaveTimeComparer(), true);
        }

        /// <summary>
        /// Shows the skirmish saves of the structure; false when there are none.
        /// </summary>
        public bool LoadSkirmishSaves(SaveGameStructure saveStructure)
        {
            List<SlotModel> slots = saveStructure != null ? saveStructure.GetAllSkirmishSlots() : new List<SlotModel>();
            this.SetSlots(slots);
            return slots.Count > 0;
        }

        /// <summary>
        /// The heading over the slots (the campaign's company, or what the list holds).
        /// </summary>
        public void SetCompanyName(string companyName)
        {
            this.CompanyName = companyName;
            if (this.companyNameText != null)
            {
                this.companyNameText.SetText(companyName);
            }
        }

        public void OnSlotSelected(SlotModel slot)
        {
            this.SelectedSlot = slot;
            if (this.SlotSelected != null)
            {
                this.SlotSelected(slot);
            }
        }
    }
}
