namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfScrn_LoadSkirmish-Screen")]
    internal class SGLoadSavedSkirmishScreen : SGLoadSavedGameScreen
    {
        private void Awake()
        {
            this.skirmish = true;
        }

        protected override void InitPanels()
        {
            // Unlike RefreshLists, a false result here shows no popup.
            this.selectedInstanceSlotsPanel.LoadSkirmishSaves(this.saveStructure);
        }

        protected override void RefreshLists(MessageCenterMessage message)
        {
            // Skirmishes don't have instances like campaigns do, so we call LoadSkirmishSaves instead of the normal
            // selected instance loading functionality.
            this.selectedInstanceSlotsPanel.SetCompanyName("Skirmishes");
            // A false result means no skirmish saves were listed, so the player gets a popup
            // instead of an empty list.
            if (!this.selectedInstanceSlotsPanel.LoadSkirmishSaves(this.saveStructure))
                this.ShowNoSavesFoundPopup();
        }
    }
}
