/*
 * Lists campaign instances in a buffered scrolling list and passes row clicks to the enclosing
 * instances panel, which is found among the parents on first use and then cached. A click runs the
 * base handling first, then tells that panel which instance was chosen. SelectByInstanceId selects
 * a row by GUID. The two comparers sort instances in ascending order by last save time or by
 * duration.
 */
using BattleTech.Save;
using BattleTech.Save.SaveGameStructure;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace BattleTech.UI
{
    public class SGSaveGameCampaignListView : ZENVORIABufferedLoopScrollRect<SGSaveGameCampaignListViewItem, InstanceModel>
    {
        private SGSaveGameInstancesPanel _instancesPanel;
        private SGSaveGameInstancesPanel instancesPanel
        {
            get
            {
                // Unity's object truth test is false for both null and destroyed components, so a
                // destroyed cached panel triggers a fresh parent search.
                if (!this._instancesPanel)
                    this._instancesPanel = this.GetComponentInParent<SGSaveGameInstancesPanel>();
                return this._instancesPanel;
            }
        }

        protected override void SetData(
          SGSaveGameCampaignListViewItem component,
          InstanceModel item)
        {
            component.SetData(item);
        }

        protected override void OnRowClicked(SGSaveGameCampaignListViewItem row, InstanceModel data)
        {
            base.OnRowClicked(row, data);
            this.instancesPanel.SelectInstance(data);
        }

        public InstanceModel SelectByInstanceId(string instanceId)
        {
            // The first instance whose GUID matches is selected and returned; if none matches,
            // nothing is selected and null is returned.
            foreach (InstanceModel instance in this.DataSource)
            {
                if (instance.InstanceGUID == instanceId)
                {
                    this.SelectItem(instance);
                    return instance;
                }
            }

            return null;
        }
    }

    public class InstanceSaveTimeComparer : IComparer<InstanceModel>
    {
        public int Compare(InstanceModel a, InstanceModel b)
        {
            return DateTime.Compare(a.LastSaveTime, b.LastSaveTime);
        }
    }

    public class InstanceDurationComparer : IComparer<InstanceModel>
    {
        public int Compare(InstanceModel a, InstanceModel b)
        {
            return a.Duration.CompareTo(b.Duration);
        }
    }
}
