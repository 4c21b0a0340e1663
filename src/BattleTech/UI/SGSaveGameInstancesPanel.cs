using System;
using System.Collections.Generic;
using BattleTech.Save.SaveGameStructure;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The campaigns of the load screen: the campaign list and the selected campaign, whose saves
    /// the slots panel then lists.
    /// </summary>
    public class SGSaveGameInstancesPanel : MonoBehaviour
    {
        public SGSaveGameCampaignListView campaignList;
        public SGSaveGameSlotsPanel slotsPanel;

        public InstanceModel SelectedInstance { get; private set; }

        public event Action<InstanceModel> InstanceSelected;

        /// <summary>Lists the campaigns, most recently saved first, none selected.</summary>
        public void SetInstances(List<InstanceModel> instances)
        {
            this.SelectedInstance = null;
            if (this.campaignList != null)
            {
                this.campaignList.SetData(instances);
                this.campaignList.Sort(new InstanceSaveTimeComparer(), true);
            }
        }

        public void SelectInstance(InstanceModel instance)
        {
            this.SelectedInstance = instance;
            if (this.slotsPanel != null)
            {
                this.slotsPanel.SetSlots(instance != null ? instance.GetAllSlots() : new List<SlotModel>());
            }
            if (this.InstanceSelected != null)
            {
                this.InstanceSelected(instance);
            }
        }
    }
}
