using BattleTech.Save.SaveGameStructure;

namespace BattleTech.UI
{
    /// <summary>A campaign in the load screen's campaign list: its last save time and length in days.</summary>
    public class SGSaveGameCampaignListViewItem : ZENVORIAListViewItem
    {
        public InstanceModel Instance { get; private set; }

        public string DisplayText { get; private set; }

        public void SetData(InstanceModel instance)
        {
            this.Instance = instance;
            this.DisplayText = instance == null ? string.Empty : string.Format("{0:g} - Day {1}", instance.LastSaveTime.ToLocalTime(), instance.Duration);
            if (this.Text != null)
            {
                this.Text.text = this.DisplayText;
            }
        }
    }
}
