/*
 * Runs a lance setup screen where a player lance, and optionally an AI lance, are filled with
 * mechs and pilots. Initialize copies the offered units and pilots, chooses each list's starting
 * lance, and hands callbacks to both LanceLists. Clicking a slot opens one left or right selection
 * panel. OnDetailsAccepted writes the choice back into that slot, and OnDetailsCancelled tears the
 * panel down. The shared active* fields describe the open panel and are cleared on close. Callers
 * can register a value-change callback, check Valid, and call Complete to build a
 * LanceConfiguration keyed by the two team GUIDs.
 */
namespace BattleTech.UI {
    using BattleTech.Data;
    using ZENVORIA;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    [UIModule.PrefabNameAttr("uixPrfPanl_LC_Menu")]
    public class LanceConfigurator : UIModule {
        [SerializeField]
        private LanceList playerList;
        [SerializeField]
        private LanceMechSelectionList mechSelectionListLeft;
        [SerializeField]
        private LanceMechSelectionList mechSelectionListRight;
        [SerializeField]
        private LanceMechWarriorSelectionList mechWarriorSelectionListLeft;
        [SerializeField]
        private LanceMechWarriorSelectionList mechWarriorSelectionListRight;
        [SerializeField]
        private GameObject occlusionBackground;
        [SerializeField]
        private LanceList enemyList;
        [SerializeField]
        private Image detailBackground;
        [SerializeField]
        private LanceFullSlot selectedUnitDummy;

        /// <summary>
        /// Private copies of the offered mechs and pilots. After AddNullEntries each list starts
        /// with exactly one null entry. The enemy copies stay null when no enemy units are given.
        /// </summary>
        private List<MechDef> availableUnits;
        private List<PilotDef> availablePilots;
        private List<MechDef> availableUnitsEnemy;
        private List<PilotDef> availablePilotsEnemy;
        /// <summary>
        /// Non-null only while a selection panel is open. The slot-click handlers use it to refuse
        /// to open a second panel.
        /// </summary>
        private LanceList activeList;
        /// <summary>
        /// Tells OnDetailsAccepted whether to read the pilot list or the mech list of the open
        /// panel.
        /// </summary>
        private bool isSelectingPilot;
        private LanceFullSlot activeSlot;
        private LanceMechSelectionList activeMechSelectionList;
        private LanceMechWarriorSelectionList activeMechWarriorSelectionList;
        /// <summary>
        /// Kept from earlier calls when Initialize receives a null or empty player GUID.
        /// </summary>
        private string playerGUID;
        private string enemyGUID;
        private int maxCBills;
        /// <summary>
        /// Index into the player lance list, where entry 0 is the custom lance, of the lance
        /// preselected for the current cost cap.
        /// </summary>
        private int defaultLanceIndex;
        public bool allowDuplicateMechs;
        public bool useUnevenLances;

        private static ZENVORIA.Logging.ILog logger = ZENVORIA.Logging.Logger.GetLogger("LanceConfigurator");

        private UnityEngine.Events.UnityAction valueChangeCB;

        public LanceConfigurator() {
        }

        public int MaxCBills {
            get { return this.maxCBills; }
        }

        /// <summary>
        /// Looked up again through the game singleton on every access.
        /// </summary>
        public BattleTech.Data.DataManager dataManager {
            get { return LazySingletonBehavior<UnityGameInstance>.Instance.Game.DataManager; }
        }

        public override void OnAddedToHierarchy() {
            base.OnAddedToHierarchy();
            Debug.LogError("LC added");
        }

        /// <summary>
        /// Resets everything on each call, so it can be called again to reuse the same screen.
        /// Input lists are copied, so later changes to the caller's lists do not reach this screen.
        /// Passing null enemy units hides the AI lance entirely, and Complete then adds no enemy
        /// units.
        /// </summary>
        public void Initialize(bool useMaxValues, bool useUnevenLances, bool allowDuplicateMechs, int maxValue, int maxUnits, LanceConfiguration lastLanceConfiguration, string playerGUID, List<MechDef> availableUnits, List<PilotDef> availablePilots, List<LanceDef> availableLances, string enemyGUID = null, List<MechDef> availableUnitsEnemy = null, List<PilotDef> availablePilotsEnemy = null, List<LanceDef> availableLancesEnemy = null) {
            // Closes any selection panel left open from a previous use before the lists are
            // rebuilt.
            this.OnDetailsCancelled();
            this.HideAllSubmenus();
            // Requests two sprite resources up front with no completion callback.
            this.dataManager.RequestResource(BattleTechResourceType.Sprite, "random_mech_portrait", null);
            this.dataManager.RequestResource(BattleTechResourceType.Sprite, "random_pilot", null);
            this.SetState(UIState.Enabled);
            if (!string.IsNullOrEmpty(playerGUID)) {
                this.playerGUID = playerGUID;
            }
            this.useUnevenLances = useUnevenLances;
            this.allowDuplicateMechs = allowDuplicateMechs;
            this.enemyGUID = enemyGUID;
            if (availableUnits != null) {
                this.availableUnits = new List<MechDef>(availableUnits);
            }
            else {
                this.availableUnits = null;
            }
            if (availableUnitsEnemy != null) {
                this.availableUnitsEnemy = new List<MechDef>(availableUnitsEnemy);
            }
            else {
                this.availableUnitsEnemy = null;
            }
            if (availablePilots != null) {
                this.availablePilots = new List<PilotDef>(availablePilots);
            }
            else {
                this.availablePilots = null;
            }
            if (availablePilotsEnemy != null) {
                this.availablePilotsEnemy = new List<PilotDef>(availablePilotsEnemy);
            }
            else {
                this.availablePilotsEnemy = null;
            }
            this.AddNullEntries();
            this.maxCBills = maxValue;
            // The player list always gets its custom lance at index 0, which is why
            // DefaultLanceIndex starts searching at 1.
            List<LanceDef> playerLances = new List<LanceDef>(availableLances);
            playerLances.Insert(0, this.playerList.CustomLance);
            this.defaultLanceIndex = DefaultLanceIndex(maxValue, playerLances);
            // If the last configuration holds units under this fixed lance GUID, the player list
            // starts from that configuration. It is then shown at index 1, and the bracket default
            // moves down one.
            var useDefault = (lastLanceConfiguration != null) && (lastLanceConfiguration.LanceCount("bf40fd39-ccf9-47c4-94a6-061809681140") > 0);
            if (useDefault) {
                this.defaultLanceIndex++;
            }
            int selected = this.defaultLanceIndex;
            // A list left on its custom lance (index 0) by a previous use stays there. A restored
            // last configuration overrides this.
            if (this.playerList.curLanceIndex == 0) {
                selected = 0;
            }
            if (useDefault) {
                selected = 1;
            }
            this.LockMenu(false, true);
            this.playerList.Init(this, "Player Lance", useDefault ? lastLanceConfiguration : null, playerLances, this.availableUnits, this.availablePilots, maxUnits, true, new OnLanceListSlotSelected(this.OnPlayerMechSelected), new OnLanceListSlotSelected(this.OnPlayerPilotSelected), useMaxValues, maxValue, selected);
            if (availableUnitsEnemy != null) {
                // The enemy list gets two leading entries, custom at 0 and random at 1. The
                // bracket default found in the player list is therefore shifted by one: a default
                // of 2 becomes 3.
                List<LanceDef> enemyLances = new List<LanceDef>(availableLancesEnemy);
                enemyLances.Insert(0, LanceList.RANDOM_LANCE);
                enemyLances.Insert(0, this.enemyList.CustomLance);
                selected = (this.defaultLanceIndex + 1);
                // Keeps a previous custom (0) or random (1) choice for the enemy list.
                if (this.enemyList.curLanceIndex == 0) {
                    selected = 0;
                }
                if (this.enemyList.curLanceIndex == 1) {
                    selected = 1;
                }
                // A last configuration holding units under this second fixed GUID makes the enemy
                // list start from it at index 2.
                var enemyUseDefault = (lastLanceConfiguration != null) && (lastLanceConfiguration.LanceCount("757173dd-b4e1-4bb5-9bee-d78e623cc867") > 0);
                if (enemyUseDefault) {
                    selected = 2;
                }
                this.enemyList.Init(this, "AI Lance", enemyUseDefault ? lastLanceConfiguration : null, enemyLances, this.availableUnitsEnemy, this.availablePilotsEnemy, maxUnits, false, new OnLanceListSlotSelected(this.OnEnemyMechSelected), new OnLanceListSlotSelected(this.OnEnemyPilotSelected), useMaxValues, maxValue, selected);
            }
            else {
                this.enemyList.gameObject.SetActive(false);
            }
            this.mechSelectionListLeft.Show(false);
            this.mechWarriorSelectionListLeft.Show(false);
            this.mechSelectionListRight.Show(false);
            this.mechWarriorSelectionListRight.Show(false);
        }

        /// <summary>
        /// Makes sure each list begins with exactly one null entry. The check on the first element
        /// prevents a second null being added if a list already starts with one. The enemy lists
        /// are skipped while null, but the player lists are assumed non-null here.
        /// </summary>
        private void AddNullEntries() {
            if ((this.availableUnits.Count < 1) || (this.availableUnits[0] != null)) {
                this.availableUnits.Insert(0, null);
            }
            if (this.availableUnitsEnemy != null) {
                if ((this.availableUnitsEnemy.Count < 1) || (this.availableUnitsEnemy[0] != null)) {
                    this.availableUnitsEnemy.Insert(0, null);
                }
            }
            if ((this.availablePilots.Count < 1) || (this.availablePilots[0] != null)) {
                this.availablePilots.Insert(0, null);
            }
            if (this.availablePilotsEnemy != null) {
                if ((this.availablePilotsEnemy.Count < 1) || (this.availablePilotsEnemy[0] != null)) {
                    this.availablePilotsEnemy.Insert(0, null);
                }
            }
        }

        /// <summary>
        /// Clears any open panel and resets both lance lists when the module goes back to the pool.
        /// </summary>
        public override void OnPooled() {
            base.OnPooled();
            this.OnDetailsCancelled();
            this.playerList.OnPooled();
            this.enemyList.OnPooled();
        }

        /// <summary>
        /// The new callback is invoked once right away, so the caller sees the current state
        /// without waiting for a change.
        /// </summary>
        public void SetValueChangeCallback(UnityEngine.Events.UnityAction cb) {
            this.valueChangeCB = cb;
            if (this.valueChangeCB != null) {
                this.valueChangeCB();
            }
        }

        /// <summary>
        /// The enemy list only counts while its object is active. Initialize deactivates it when no
        /// enemy units are given, so in that case only the player list decides.
        /// </summary>
        public bool Valid() {
            bool isValid = this.playerList.Valid();
            if (this.enemyList.gameObject.activeSelf) {
                isValid = isValid && this.enemyList.Valid();
            }
            return isValid;
        }

        /// <summary>
        /// Only checks the lance keys against the two team GUIDs and logs a warning for any other
        /// key. No slot or list is changed here.
        /// </summary>
        public void SetView(LanceConfiguration configuration) {
            foreach (KeyValuePair<string, List<SpawnableUnit>> pair in configuration.Lances) {
                string key = pair.Key;
                if (key != this.playerGUID) {
                    if (key == this.enemyGUID) {
                        continue;
                    }
                    logger.LogWarning("Untracked lance GUID in SetView configuration " + key);
                }
            }
        }

        /// <summary>
        /// Logs an error on a null or empty GUID, but assigns it in either case.
        /// </summary>
        public void SetPlayerTeamGuid(string guid) {
            if (string.IsNullOrEmpty(guid)) {
                logger.LogError("Attempted to set an invalid player team GUID.");
            }
            this.playerGUID = guid;
        }

        /// <summary>
        /// Returns null, after logging, when Valid fails. Otherwise only initialized slots are
        /// added: player slots under playerGUID, and enemy slots under enemyGUID only when enemy
        /// units were given.
        /// </summary>
        public LanceConfiguration Complete() {
            if (!Valid()) {
                logger.LogError("Attempting to get an invalid configuration");
                return null;
            }
            LanceConfiguration configuration = new LanceConfiguration();
            foreach (LanceFullSlot slot in this.playerList.Mechs) {
                if (slot.initialized) {
                    configuration.AddUnit(this.playerGUID, slot.Mech, slot.Pilot);
                }
            }
            if (this.availableUnitsEnemy != null) { 
                foreach (LanceFullSlot slot in this.enemyList.Mechs) {
                    if (slot.initialized) {
                        configuration.AddUnit(this.enemyGUID, slot.Mech, slot.Pilot);
                    }
                }
            }
            return configuration;
        }

        /// <summary>
        /// Opens the mech panel for one slot. It locks both lists, records the slot and list in the
        /// active fields, and uses the right-hand panel for the enemy list and the left-hand panel
        /// otherwise. A dummy copy of the slot is placed over the original, and the module is
        /// disabled until OnDetailsAccepted or OnDetailsCancelled runs.
        /// </summary>
        private void OpenDetailMenu(LanceList targetList, LanceFullSlot slot, List<MechDef> mechs) {
            LockMenu(true, true);
            this.activeSlot = slot;
            this.activeList = targetList;
            this.isSelectingPilot = false;
            // Recomputes the list's value first, so curLanceValue passed to the panel is current.
            targetList.GetLanceValues();
            int lanceValue = targetList.curLanceValue;
            if (targetList == this.enemyList) {
                this.activeMechSelectionList = this.mechSelectionListRight;
                this.activeMechWarriorSelectionList = this.mechWarriorSelectionListRight;
            }
            else {
                this.activeMechSelectionList = this.mechSelectionListLeft;
                this.activeMechWarriorSelectionList = this.mechWarriorSelectionListLeft;
            }
            this.selectedUnitDummy.gameObject.SetActive(true);
            this.selectedUnitDummy.transform.position = this.activeSlot.transform.position;
            // The dummy gets int.MaxValue as its value argument, and both of its click callbacks
            // cancel the panel. It is then marked uninitialized straight away.
            this.selectedUnitDummy.Init(this.activeSlot.Mech, this.activeSlot.Pilot, this, int.MaxValue, true, false, new OnLanceSlotSelected(this.DummySlotCancel), new OnLanceSlotSelected(this.DummySlotCancel));
            this.selectedUnitDummy.initialized = false;
            this.activeMechSelectionList.Show(true);
            this.activeMechSelectionList.Init(this, mechs, slot.Mech, lanceValue, this.maxCBills, new Action(this.OnDetailsAccepted), new Action(this.OnDetailsCancelled));
            this.SetState(UIState.Disabled);
            this.PlayAudioEvent(AudioEventList_ui.ui_mp_go_to_mech_select);
        }

        /// <summary>
        /// Pilot counterpart of OpenDetailMenu. It sets isSelectingPilot and fills the pilot panel
        /// from the target list's available pilots, preselecting the slot's current pilot.
        /// </summary>
        private void OpenDetailMenu_Pilot(LanceList targetList, LanceFullSlot slot, List<PilotDef> pilots) {
            LockMenu(true, true);
            activeSlot = slot;
            activeList = targetList;
            isSelectingPilot = true;
            if (targetList == this.enemyList) {
                this.activeMechSelectionList = this.mechSelectionListRight;
                this.activeMechWarriorSelectionList = this.mechWarriorSelectionListRight;
            }
            else {
                this.activeMechSelectionList = this.mechSelectionListLeft;
                this.activeMechWarriorSelectionList = this.mechWarriorSelectionListLeft;
            }
            this.selectedUnitDummy.gameObject.SetActive(true);
            this.selectedUnitDummy.transform.position = this.activeSlot.transform.position;
            this.selectedUnitDummy.Init(this.activeSlot.Mech, this.activeSlot.Pilot, this, int.MaxValue, false, true, new OnLanceSlotSelected(this.DummySlotCancel), new OnLanceSlotSelected(this.DummySlotCancel));
            this.selectedUnitDummy.initialized = false;
            this.activeMechWarriorSelectionList.Show(true);
            this.activeMechWarriorSelectionList.Init(this, targetList.GetAvailablePilots(), activeSlot.Pilot, new Action(this.OnDetailsAccepted), new Action(this.OnDetailsCancelled));
            this.SetState(UIState.Disabled);
            this.PlayAudioEvent(AudioEventList_ui.ui_mp_go_to_mech_select);
        }

        /// <summary>
        /// Each of the four slot handlers returns at once while a panel is open, so only one slot
        /// is edited at a time.
        /// </summary>
        private void OnPlayerMechSelected(LanceFullSlot mech, LanceList list) {
            if (this.activeList != null) {
                return;
            }
            OpenDetailMenu(list, mech, this.availableUnits);
        }

        private void OnEnemyMechSelected(LanceFullSlot mech, LanceList list) {
            if (this.activeList != null) {
                return;
            }
            OpenDetailMenu(list, mech, this.availableUnitsEnemy);
        }

        private void OnPlayerPilotSelected(LanceFullSlot mech, LanceList list) {
            if (this.activeList != null) {
                return;
            }
            OpenDetailMenu_Pilot(list, mech, this.availablePilots);
        }

        private void OnEnemyPilotSelected(LanceFullSlot mech, LanceList list) {
            if (this.activeList != null) {
                return;
            }
            OpenDetailMenu_Pilot(list, mech, this.availablePilotsEnemy);
        }

        private void DummySlotCancel(LanceFullSlot mech) {
            OnDetailsCancelled();
        }

        /// <summary>
        /// Marks the edited list as changed from its default lance, then writes the chosen pilot or
        /// mech into the active slot. Lance values are recomputed, the custom lance is refreshed,
        /// and listeners are notified. OnDetailsCancelled must come last because it clears
        /// activeSlot and activeList, which the earlier steps still read.
        /// </summary>
        private void OnDetailsAccepted() {
            if (this.activeList == this.playerList) {
                this.playerList.defaultLanceChanged = true;
            }
            else if (this.activeList == this.enemyList) {
                this.enemyList.defaultLanceChanged = true;
            }
            if (this.isSelectingPilot) {
                this.activeSlot.SetPilot(this.activeMechWarriorSelectionList.Pilot.Pilot);
            }
            else {
                this.activeSlot.SetMech(this.activeMechSelectionList.Mech.Mech, int.MaxValue);
            }
            if (this.activeList.GetLanceValues()) {
                this.PlayAudioEvent(AudioEventList_ui.ui_mp_select_mech_value_ok);
            }
            else {
                this.PlayAudioEvent(AudioEventList_ui.ui_mp_select_mech_value_ok);
            }
            this.activeList.RefreshCustomLance(true);
            this.OnValueChanged();
            this.OnDetailsCancelled();
        }

        /// <summary>
        /// The occlusion background is only switched when useOcclusionBackground is true. Otherwise
        /// just the two lists are locked or unlocked.
        /// </summary>
        public void LockMenu(bool setLocked, bool useOcclusionBackground = false) {
            this.playerList.SetLocked(setLocked);
            this.enemyList.SetLocked(setLocked);
            if (useOcclusionBackground) {
                this.occlusionBackground.SetActive(setLocked);
            }
        }

        /// <summary>
        /// Safe to call with no panel open, as Initialize and OnPooled do. The active panel
        /// references are hidden but not cleared, so ShowMechDetails and ShowPilotDetails keep
        /// pointing at the last-used side.
        /// </summary>
        public void OnDetailsCancelled() {
            this.LockMenu(false, true);
            // Uses Unity's object truth test, so a destroyed list counts as absent.
            if (this.activeList) {
                this.activeList.SetSelected(null);
            }
            this.activeSlot = null;
            this.activeList = null;
            this.detailBackground.gameObject.SetActive(false);
            this.selectedUnitDummy.gameObject.SetActive(false);
            if (this.activeMechSelectionList != null) {
                this.activeMechSelectionList.Show(false);
                this.ShowMechDetails(null);
            }
            if (this.activeMechWarriorSelectionList != null) {
                this.activeMechWarriorSelectionList.Show(false);
                this.ShowPilotDetails(null);
            }
        }

        public void OnValueChanged() {
            if (this.valueChangeCB != null) {
                this.valueChangeCB();
            }
        }

        /// <summary>
        /// A null mechDef hides the detail view of the current mech panel. A non-null one shows it
        /// and fills it from the data manager.
        /// </summary>
        public void ShowMechDetails(MechDef mechDef) {
            this.activeMechSelectionList.mechDetails.gameObject.SetActive(mechDef != null);
            if (mechDef != null) {
                this.activeMechSelectionList.mechDetails.Init(mechDef, this.dataManager);
            }
        }

        public void ShowPilotDetails(PilotDef pilotDef) {
            this.activeMechWarriorSelectionList.mechWarriorDetails.gameObject.SetActive(pilotDef != null);
            if (pilotDef != null) {
                this.activeMechWarriorSelectionList.mechWarriorDetails.Init(pilotDef, this.dataManager);
            }
        }

        /// <summary>
        /// Hides all four panels and their detail views, whichever side was last used.
        /// </summary>
        private void HideAllSubmenus() {
            this.mechSelectionListLeft.Show(false);
            this.mechSelectionListLeft.mechDetails.gameObject.SetActive(false);
            this.mechSelectionListRight.Show(false);
            this.mechSelectionListRight.mechDetails.gameObject.SetActive(false);
            this.mechWarriorSelectionListLeft.Show(false);
            this.mechWarriorSelectionListLeft.mechWarriorDetails.gameObject.SetActive(false);
            this.mechWarriorSelectionListRight.Show(false);
            this.mechWarriorSelectionListRight.mechWarriorDetails.gameObject.SetActive(false);
        }

        /// <summary>
        /// Returns the first lance from index 1 on whose tags match the cost cap. The caps
        /// 15000000, 20000000 and 25000000 map to the low, med and high bracket tags. For example,
        /// a cap of 20000000 and lances [custom, low-tagged, med-tagged] returns 2. Any other cap,
        /// or no tagged lance, returns 1.
        /// </summary>
        private int DefaultLanceIndex(int maxCBills, List<LanceDef> lances) {
            for (int index = 1; index < lances.Count; index++) {
                switch (maxCBills) {
                    case 15000000:
                        if (lances[index].LanceTags.Contains("lance_bracket_low"))
                            return index;
                        break;
                    case 20000000:
                        if (lances[index].LanceTags.Contains("lance_bracket_med"))
                            return index;
                        break;
                    case 25000000:
                        if (lances[index].LanceTags.Contains("lance_bracket_high"))
                            return index;
                        break;
                }
            }

            return 1;
        }

        /// <summary>
        /// Same cap-to-tag mapping as DefaultLanceIndex, applied to one lance. A null lance, null
        /// tags, or a cap outside the three values gives false.
        /// </summary>
        public bool LanceWithinBracket(LanceDef lance, int maxCBills) {
            if (lance == null || lance.LanceTags == null)
                return false;

            switch (maxCBills) {
                case 15000000:
                    if (lance.LanceTags.Contains("lance_bracket_low"))
                        return true;
                    break;
                case 20000000:
                    if (lance.LanceTags.Contains("lance_bracket_med"))
                        return true;
                    break;
                case 25000000:
                    if (lance.LanceTags.Contains("lance_bracket_high"))
                        return true;
                    break;
            }

            return false;
        }
    }
}
