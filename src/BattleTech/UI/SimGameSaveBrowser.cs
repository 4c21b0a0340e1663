/*
 * Draws an immediate-mode save browser in three columns: skirmish saves, campaign instances, and
 * the slots of the instance the player picks. OnAddedToHierarchy looks up the game's save
 * structure, subscribes SavesRefreshed to the refresh message, shows the loading widget and asks
 * for a refresh. SavesRefreshed then fills the cached lists that OnGUI draws each pass, sorted
 * newest first. A load goes from BeginLoad, which subscribes OnSaveLoaded, raises the loading
 * curtain and calls Load once the curtain is visible, to OnSaveLoaded, which unsubscribes and
 * either hands the save to the game instance or shows a failure popup. OnPooled unsubscribes and
 * clears the cached state.
 */
using System;
using System.Collections.Generic;
using BattleTech;
using BattleTech.Save.SaveGameStructure;
using BattleTech.UI.Tooltips;
using ZENVORIA;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI {

    [UIModule.PrefabNameAttr("TEMP_SimGameSaveBrowser")]
    public class SimGameSaveBrowser : UIModule {

        private GameInstance gameInstance;

        private BattleTech.Save.SaveManager saveManager;

        private BattleTech.Save.SaveGameStructure.SaveGameStructure saveStructure;

        /// <summary>
        /// Instance whose slots fill the third column; null hides that column, and each refresh
        /// looks it up again by InstanceGUID.
        /// </summary>
        private BattleTech.Save.SaveGameStructure.InstanceModel currentInstance;

        [SerializeField]
        private GameObject loadingWidget;
        [SerializeField]
        private Button lastSaveButton;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private ZENVORIATooltipSelectable lastSaveTooltip;

        /// <summary>
        /// Instances copied from the save structure on each refresh, drawn in the middle column in
        /// the order GetAllInstances returns them.
        /// </summary>
        private List<BattleTech.Save.SaveGameStructure.InstanceModel> instances = new List<BattleTech.Save.SaveGameStructure.InstanceModel>();

        /// <summary>
        /// Slot lists sorted newest first by SlotSort; the skirmish list is rebuilt only in
        /// SavesRefreshed, the instance list also when an instance is chosen.
        /// </summary>
        private List<BattleTech.Save.SaveGameStructure.SlotModel> instanceListOfSlots = new List<BattleTech.Save.SaveGameStructure.SlotModel>();
        private List<BattleTech.Save.SaveGameStructure.SlotModel> skirmishListOfSlots = new List<BattleTech.Save.SaveGameStructure.SlotModel>();

        /// <summary>
        /// Scroll positions are kept in fields because each GUILayout scroll view takes the old
        /// position and returns the new one on every OnGUI pass.
        /// </summary>
        private Vector2 instancesPostion = Vector2.zero;
        private Vector2 autoSavePostion = Vector2.zero;
        private Vector2 manualSavePostion = Vector2.zero;

        /// <summary>
        /// Label built from the list index and the instance's LastSaveTime converted to local time.
        /// </summary>
        private string GetPlaceholderInstanceName(BattleTech.Save.SaveGameStructure.InstanceModel instance, int i) {
            return "Instance: " + i + "\nLast Save Time: " + instance.LastSaveTime.ToLocalTime();
        }

        private void PopulateInstanceList() {
            saveStructure.GetAllCampaignInstances();
        }

        void OnGUI() {
            if (LoadingCurtain.IsVisible) {
                return;
            }

            // GUI.enabled is changed per column below, so the caller's value is saved here and
            // restored at the end of OnGUI.
            bool guiBuffer = GUI.enabled;
            // Every control is disabled while the structure is refreshing or loading.
            bool runnable = !saveStructure.Refreshing && !saveStructure.Loading;

            float w = Screen.width;
            float h = Screen.height;

            Rect safeAreaRect = new Rect(Vector2.zero, new Vector2(w, h));

            // Ten percent of the width is split into four gaps and ninety percent into three
            // columns; at 1920 wide the gaps are 48 and the columns 576, placed at x 48, 672 and
            // 1296; the columns start 30% down and are 68% of the height tall.
            float leftRightGaps = safeAreaRect.width * 0.1f / 4f;
            float width = safeAreaRect.width * 0.9f / 3f;
            float beginHeight = safeAreaRect.height * 0.3f;
            float height = safeAreaRect.height * 0.68f;

            int guiId = 0;
            // The post-increment of guiId gives the column indexes 0, 1 and 2 in turn.
            Rect manualSaveRect = new Rect(leftRightGaps + (guiId++ * (width + leftRightGaps)), beginHeight, width, height);
            Rect instancesRect = new Rect(leftRightGaps + (guiId++ * (width + leftRightGaps)), beginHeight, width, height);
            Rect instanceSavesRect = new Rect(leftRightGaps + (guiId++ * (width + leftRightGaps)), beginHeight, width, height);

            // Skirmish saves can only be used while no simulation is running.
            GUI.enabled = runnable && gameInstance.Simulation == null;
            GUILayout.BeginArea(manualSaveRect);
            GUILayout.Box("Skirmish Saves");
            GUILayout.BeginVertical();
            manualSavePostion = GUILayout.BeginScrollView(manualSavePostion);
            for (int j = 0; j < skirmishListOfSlots.Count; ++j) {
                BattleTech.Save.SaveGameStructure.SlotModel slot = skirmishListOfSlots[j];
                string displayText = slot.GetDisplayText();


                GUILayout.BeginHorizontal();
                // GUILayout.Button returns true only on the pass where it is clicked.
                if (GUILayout.Button(displayText)) {
                    BeginLoad(slot);
                }
                if (GUILayout.Button("Delete")) {
                    // The list drawn here is not edited after a delete; it changes only when
                    // SavesRefreshed rebuilds it.
                    saveStructure.Delete(slot);
                }
                GUILayout.EndHorizontal();
            }
            GUILayout.EndScrollView();
            GUILayout.EndVertical();
            GUILayout.EndArea();

            // The instance column is enabled when there is no combat, or when a simulation exists.
            GUI.enabled = runnable && (gameInstance.Combat == null || gameInstance.Simulation != null);
            GUILayout.BeginArea(instancesRect);
            GUILayout.Box("Instances");
            GUILayout.BeginVertical();
            instancesPostion = GUILayout.BeginScrollView(instancesPostion);
            for (int i = 0; i < instances.Count; ++i) {

                GUILayout.BeginHorizontal();

                BattleTech.Save.SaveGameStructure.InstanceModel instance = instances[i];
                string placeholderText = GetPlaceholderInstanceName(instance, i);

                bool guiBuffer2 = GUI.enabled;
                // The button of the instance already selected is disabled, and the outer enabled
                // state is restored right after it.
                GUI.enabled = guiBuffer2 && currentInstance != instance;
                if (GUILayout.Button(placeholderText)) {
                    currentInstance = instance;
                    // Selecting an instance replaces the third column's contents with its slots,
                    // newest first.
                    instanceListOfSlots.Clear();
                    instanceListOfSlots.AddRange(instance.GetAllSlots());
                    instanceListOfSlots.Sort(SlotSort);
                }
                GUI.enabled = guiBuffer2;

                if (GUILayout.Button("Delete")) {
                    saveStructure.Delete(instance);
                    // currentInstance stays set here, so the third column stays drawn with an
                    // empty list until the next refresh looks the instance up again.
                    if (currentInstance == instance) {
                        instanceListOfSlots.Clear();
                    }
                }
                GUILayout.EndHorizontal();
            }
            GUILayout.EndScrollView();
            GUILayout.EndVertical();
            GUILayout.EndArea();



            // The third column has no GUI.enabled of its own, so it keeps the state set for the
            // instance column.
            if (currentInstance != null) {
                GUILayout.BeginArea(instanceSavesRect);
                GUILayout.Box("Instance Saves");
                GUILayout.BeginVertical();
                autoSavePostion = GUILayout.BeginScrollView(autoSavePostion);
                for (int j = 0; j < instanceListOfSlots.Count; ++j) {
                    BattleTech.Save.SaveGameStructure.SlotModel slot = instanceListOfSlots[j];
                    string displayText = slot.GetDisplayText();


                    GUILayout.BeginHorizontal();
                    if (GUILayout.Button(displayText)) {
                        BeginLoad(slot);
                    }
                    if (GUILayout.Button("Delete")) {
                        saveStructure.Delete(slot);
                    }
                    GUILayout.EndHorizontal();
                }
                GUILayout.EndScrollView();
                GUILayout.EndVertical();
                GUILayout.EndArea();
            }

            GUI.enabled = guiBuffer;
        }

        /// <summary>
        /// Orders newer slots first: equal SaveTime ticks give 0; otherwise -1 when x IsNewerThan
        /// y, so x comes before y, and 1 when it is not.
        /// </summary>
        private int SlotSort(BattleTech.Save.SaveGameStructure.SlotModel x, BattleTech.Save.SaveGameStructure.SlotModel y) {
            if (x.SaveTime.Ticks == y.SaveTime.Ticks) {
                return 0;
            }
            if (x.IsNewerThan(y)) {
                return -1;
            } else {
                return 1;
            }
        }

        public override void OnAddedToHierarchy() {
            base.OnAddedToHierarchy();

            // The subscription is made before Refresh is called, so a refresh message sent after
            // the call starts reaches SavesRefreshed.
            this.gameInstance = UnityGameInstance.BattleTechGame;
            this.saveManager = this.gameInstance.SaveManager;
            this.saveStructure = saveManager.GameInstanceSaves;
            this.messageCenter = gameInstance.MessageCenter;
            this.messageCenter.AddSubscriber(MessageCenterMessageType.SaveGameStructure_StructureRefreshedMessage, new ReceiveMessageCenterMessage(SavesRefreshed));

            loadingWidget.SetActive(true);
            // The last-save button stays disabled until a refresh shows that a campaign save
            // exists.
            lastSaveButton.interactable = false;

            this.saveStructure.Refresh();
        }

        private void SavesRefreshed(MessageCenterMessage message) {
            loadingWidget.SetActive(false);
            instances.Clear();
            instances.AddRange(this.saveStructure.GetAllInstances());

            // The tooltip uses a description whose details text is the most recent campaign save's
            // display text.
            lastSaveButton.interactable = this.saveStructure.MostRecentCampaignSave != null;
            if (lastSaveButton.interactable) {
                BattleTech.Save.SaveGameStructure.SlotModel lastModel = this.saveStructure.MostRecentCampaignSave;
                BaseDescriptionDef lastSaveDef = new BaseDescriptionDef("invalid_ID", "LAST SAVE", lastModel.GetDisplayText(), string.Empty);
                ZENVORIATooltipStateData data = new ZENVORIATooltipStateData();
                data.SetObject(lastSaveDef);
                lastSaveTooltip.SetDefaultStateData(data);
            }

            skirmishListOfSlots.Clear();
            skirmishListOfSlots.AddRange(saveStructure.GetAllSkirmishSlots());
            skirmishListOfSlots.Sort(SlotSort);


            if (currentInstance == null) {
                return;
            }
            // If the selected instance is gone after the refresh, currentInstance becomes null and
            // the third column is hidden.
            currentInstance = this.saveStructure.GetInstance(currentInstance.InstanceGUID);
            if(currentInstance == null) {
                return;
            }
            instanceListOfSlots.Clear();
            instanceListOfSlots.AddRange(currentInstance.GetAllSlots());
            instanceListOfSlots.Sort(SlotSort);
        }

        /// <summary>
        /// Pools this module and opens the main menu only when neither a simulation nor a combat is
        /// active.
        /// </summary>
        public void Close() {
            Pool(false);
            if (gameInstance.Simulation == null && gameInstance.Combat == null) {
                LazySingletonBehavior<UIManager>.Instance.GetOrCreateUIModule<MainMenu>(string.Empty, true);

            }
        }

        /// <summary>
        /// Resets selection, the instance and instance-slot lists, and the instance and
        /// instance-slot scroll positions; the skirmish list and its scroll position are left as
        /// they are.
        /// </summary>
        public override void OnPooled() {
            messageCenter.RemoveSubscriber(MessageCenterMessageType.SaveGameStructure_StructureRefreshedMessage, new ReceiveMessageCenterMessage(SavesRefreshed));
            this.currentInstance = null;
            this.saveStructure = null;
            this.instancesPostion = Vector2.zero;
            this.autoSavePostion = Vector2.zero;
            this.instances.Clear();
            this.instanceListOfSlots.Clear();
            this.saveManager = null;
            base.OnPooled();
            this.closeButton.interactable = true;
        }

        /// <summary>
        /// Reached only through the last-save button, which SavesRefreshed enables only when
        /// MostRecentCampaignSave is not null.
        /// </summary>
        public void OnLastSaveClicked() {
            this.BeginLoad(this.saveStructure.MostRecentCampaignSave);
        }

        private void OnSaveLoaded(MessageCenterMessage message) {
            BattleTech.Save.SaveGameStructure.Messages.StructureLoadComplete loadComplete = message as BattleTech.Save.SaveGameStructure.Messages.StructureLoadComplete;
            bool success = loadComplete.Success;
            BattleTech.Save.GameInstanceSave gameInstanceSave = loadComplete.GameInstanceSave;
     
            // Unsubscribing here makes the handler run once for each BeginLoad that subscribed it.
            messageCenter.RemoveSubscriber(MessageCenterMessageType.SaveGameStructure_StructureLoadComplete, new ReceiveMessageCenterMessage(OnSaveLoaded));
            if(success) {
                gameInstance.Load(gameInstanceSave);
                Pool(false);
            } else {
                LoadingCurtain.Hide();
                string reason = "BattleTech failed to load save";

                // The extra reason line is added only when test tools are enabled.
                if (DebugBridge.TestToolsEnabled) {
	                reason += "\n REASON: FAILED TO LOAD BLOCK";
                }
                GenericPopupBuilder.Create("Failed to load", reason).Render();
            }
        }

        public void LoadSelectedInstanceSlot() {
        }

        /// <summary>
        /// Refuses to start while the curtain is up, so a second click during a load does not add a
        /// second subscription; the Load call waits until the curtain is fully shown.
        /// </summary>
        private void BeginLoad(BattleTech.Save.SaveGameStructure.SlotModel slot) {
            if (LoadingCurtain.IsVisible) {
                Debug.LogError("LOADING CURTAIN IS ALREADY VISIBLE");
                return;
            }

            messageCenter.AddSubscriber(MessageCenterMessageType.SaveGameStructure_StructureLoadComplete, new ReceiveMessageCenterMessage(OnSaveLoaded));
            LoadingCurtain.Show();
            LoadingCurtain.ExecuteWhenVisible( () => {
                this.saveStructure.Load(slot);
            });
        }
    }
}
