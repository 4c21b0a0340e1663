/*
 * Lets the player pick a saved game and then load or delete it. OnAddedToHierarchy passes the
 * running game's save structure to Init. Init subscribes RefreshLists to the structure-refreshed
 * message and fills the instances panel with all campaign instances. Each refresh rebuilds the
 * campaign list, reselects the earlier campaign by GUID, and shows the no-saves popup when the
 * list is empty. BeginLoad records the slot, shows the loading curtain and runs Load only once the
 * curtain is visible. OnPooled drops the subscription.
 */
using BattleTech.Save.SaveGameStructure;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// The load-game screen: the campaigns (instances panel) and the saves of the selected one
    /// (slots panel), refreshed whenever the save structure reports a change. Loading puts up the
    /// loading curtain first and starts once it is visible; one load at a time.
    /// </summary>
    [PrefabNameAttr("uixPrfScrn_LoadGame-Screen")]
    public class SGLoadSavedGameScreen : UIModule
    {
        /// <summary>
        /// Every use in this class checks it for null, so the screen still runs without one
        /// assigned.
        /// </summary>
        public SGSaveGameInstancesPanel instancesPanel;
        public SGSaveGameSlotsPanel selectedInstanceSlotsPanel;

        /// <summary>
        /// Set only by Init; until then RefreshLists, BeginLoad and DeleteSave all return without
        /// acting.
        /// </summary>
        protected SaveGameStructure saveStructure;
        protected bool skirmish;

        /// <summary>
        /// Set true by ShowNoSavesFoundPopup and never reset in this class.
        /// </summary>
        public bool NoSavesPopupShown { get; private set; }

        /// <summary>
        /// The slot from the latest BeginLoad that got past its guard; it stays set after the load
        /// starts.
        /// </summary>
        public SlotModel LoadingSlot { get; private set; }

        public override void OnAddedToHierarchy()
        {
            base.OnAddedToHierarchy();
            GameInstance game = UnityGameInstance.BattleTechGame;
            // With no running game or no save manager, Init is skipped and the screen stays empty
            // unless Init is called directly.
            if (game != null && game.SaveManager != null)
            {
                this.Init(game.SaveManager.GameInstanceSaves);
            }
        }

        public void Init(SaveGameStructure structure)
        {
            this.saveStructure = structure;
            if (this.messageCenter != null)
            {
                this.messageCenter.AddSubscriber(MessageCenterMessageType.SaveGameStructure_StructureRefreshedMessage, new ReceiveMessageCenterMessage(this.RefreshLists));
            }
            this.InitPanels();
        }

        protected virtual void InitPanels()
        {
            if (this.instancesPanel != null && this.saveStructure != null)
            {
                this.instancesPanel.SetInstances(this.saveStructure.GetAllCampaignInstances());
            }
        }

        /// <summary>The structure changed: the lists are rebuilt; with no campaign saves the player is told.</summary>
        protected virtual void RefreshLists(MessageCenterMessage message)
        {
            if (this.saveStructure == null)
            {
                return;
            }
            var instances = this.saveStructure.GetAllCampaignInstances();
            if (this.instancesPanel != null)
            {
                // SetInstances clears the selection, so the current choice must be captured before
                // the list is rebuilt.
                InstanceModel selected = this.instancesPanel.SelectedInstance;
                this.instancesPanel.SetInstances(instances);
                if (selected != null)
                {
                    // Matched by GUID because the rebuilt list may hold different objects for the
                    // same campaign; a campaign that is gone stays unselected.
                    InstanceModel again = instances.Find(i => i.InstanceGUID == selected.InstanceGUID);
                    if (again != null)
                    {
                        this.instancesPanel.SelectInstance(again);
                    }
                }
            }
            // This runs even without an instances panel, and every refresh with zero campaigns
            // shows the popup again.
            if (instances.Count == 0)
            {
                this.ShowNoSavesFoundPopup();
            }
        }

        protected void ShowNoSavesFoundPopup()
        {
            this.NoSavesPopupShown = true;
            GenericPopupBuilder.Create("No Saves Found", "There are no saved games to load.").AddButton("OK", null, true, null).Render();
        }

        public void BeginLoad(SlotModel slot)
        {
            // A visible loading curtain doubles as the guard, so a second BeginLoad during a load
            // is ignored.
            if (slot == null || this.saveStructure == null || LoadingCurtain.IsVisible)
            {
                return;
            }
            this.LoadingSlot = slot;
            LoadingCurtain.Show();
            // The lambda captures slot and runs Load only after the curtain is fully shown, so the
            // load starts behind it.
            LoadingCurtain.ExecuteWhenVisible(() => this.saveStructure.Load(slot));
        }

        public void DeleteSave(SlotModel slot)
        {
            if (slot == null || this.saveStructure == null)
            {
                return;
            }
            this.saveStructure.Delete(slot);
        }

        public override void OnPooled()
        {
            base.OnPooled();
            if (this.messageCenter != null)
            {
                // A new delegate for the same method and target compares equal to the one added in
                // Init, so this removes that subscription.
                this.messageCenter.RemoveSubscriber(MessageCenterMessageType.SaveGameStructure_StructureRefreshedMessage, new ReceiveMessageCenterMessage(this.RefreshLists));
            }
        }
    }
}
