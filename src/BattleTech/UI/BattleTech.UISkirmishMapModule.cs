/*
 * Drives the skirmish map panel and one mech-and-pilot slot of a lance list. The map panel loads
 * released maps for a set of contract types into a map dropdown, then fills an encounter dropdown
 * for the chosen map and a mood dropdown. Each change updates the selected map's active encounter
 * and raises OnMapSettingsUpdated. Init sets up moods and can show a network session's contract,
 * while PopulateLocalMaps or PopulateMultiplayerMaps loads the maps, and Ready is true only after
 * both have run. The slot shows a mech and pilot, reports clicks to its parent list, and locks its
 * buttons while the parent reports a ready state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BattleTech.Data;
using BattleTech.Framework;
using TMPro;
using ZENVORIA.Logging;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfPanl_SK_MapPanel")]
    public class SkirmishMapModule : UIModule
    {
        [SerializeField]
        private Image mapImage;
        [SerializeField]
        private TextMeshProUGUI mapImageTxt;
        [SerializeField]
        private Dropdown mapList;
        [SerializeField]
        private Image mapArrow;
        [SerializeField]
        private Dropdown dropList;
        [SerializeField]
        private Image dropArrow;
        [SerializeField]
        private Dropdown moodList;
        [SerializeField]
        private Image moodListArrow;
        [SerializeField]
        private GameObject disabledOverlay;
        [SerializeField]
        public UnityEvent OnMapSettingsUpdated;
        /// <summary>
        /// Contract types used by PopulateLocalMaps to query released maps; the multiplayer list
        /// below holds only ArenaSkirmish.
        /// </summary>
        public static readonly ContractType[] singlePlayerTypes = new[]
        {
            ContractType.SimpleBattle,
            ContractType.DestroyBase,
            ContractType.CaptureBase,
            ContractType.DefendBase,
            ContractType.CaptureEscort,
            ContractType.Rescue,
            ContractType.Assassinate,
            ContractType.AmbushConvoy,
            ContractType.EscortSingle,
            ContractType.ArenaSkirmish
        };
        private static readonly ContractType[] multiPlayerTypes = new[]
        {
            ContractType.ArenaSkirmish
        };

        /// <summary>
        /// Mood keys; the dropdown shows them with underscores turned into spaces, while the stored
        /// mood name has underscores removed.
        /// </summary>
        public static readonly string[] BattleMoods =
        {
            "Baseline"
        };

        /// <summary>
        /// Filled by the Populate methods and searched by OnMapSelected; OnPooled sets it back to
        /// null.
        /// </summary>
        private List<MapAndEncounters> playableLevels;
        private MapAndEncounters selected;
        private string selectedMood;
        public int selectedMoodIndex;
        /// <summary>
        /// Internal MapName values kept in the same order as the map dropdown's display names, so a
        /// dropdown index maps straight to a map.
        /// </summary>
        private List<string> mapOptions = new List<string>();
        /// <summary>
        /// Encounters of the selected map in the same order as the encounter dropdown, so a
        /// dropdown index picks an encounter.
        /// </summary>
        private List<EncounterLayer_MDD> validEncounters = new List<EncounterLayer_MDD>();
        private SkirmishMenu skirmishMenu;
        private bool settingsPopulated;
        private bool mapPopulated;

        public MapAndEncounters SelectedEncounter => selected;
        public string SelectedMood => selectedMood;
        public bool Ready => settingsPopulated && mapPopulated;

        /// <summary>
        /// True only when a map is selected, it has an active encounter, and that encounter's
        /// contract type is ArenaSkirmish.
        /// </summary>
        public bool IsSkirmish => selected != null
                                  && selected.HasActiveEncounter
                                  && selected.ActiveEncounter.ContractTypeEntry.ContractType ==
                                  ContractType.ArenaSkirmish;

        /// <summary>
        /// Returns null for an index outside BattleMoods, otherwise the mood key with underscores
        /// removed, e.g. 0 gives "Baseline".
        /// </summary>
        public static string GetMoodName(int val)
        {
            if (val >= BattleMoods.Length || val < 0)
            {
                return null;
            }

            return BattleMoods[val].Replace("_", string.Empty);
        }

        public override void Init()
        {
            // A new event object replaces any earlier one, so listeners must subscribe after Init
            // has run.
            OnMapSettingsUpdated = new UnityEvent();
            settingsPopulated = false;
            mapPopulated = false;
            base.Init();
            moodList.ClearOptions();
            var moods = new List<string>();
            for (int i = 0; i < BattleMoods.Length; i++)
            {
                moods.Add(BattleMoods[i].Replace("_", " "));
            }

            moodList.AddOptions(moods);
            // The integer overload excludes the upper bound, so the pick is 0 to Length-1; with
            // one mood it is always 0.
            int rand = UnityEngine.Random.Range(0, BattleMoods.Length);
            moodList.value = rand; //random
            // Called directly so selectedMood is set even though the listener is attached only
            // afterwards.
            OnMoodSelected(rand);
            // Clearing first keeps repeated Init calls from stacking duplicate listeners.
            moodList.onValueChanged.RemoveAllListeners();
            moodList.onValueChanged.AddListener(OnMoodSelected);
            // In a network session with a contract, that contract's settings are shown; non-host
            // players also get the disabled overlay.
            var session = UnityGameInstance.BattleTechGame.NetworkGameInstance.ActiveSession;
            if (session != null)
            {
                if (session.ActiveContract != null)
                {
                    if (!session.IsHost)
                    {
                        SetInteractable(false);
                    }
                    DisplayContract(session.ActiveContract);
                }
            }

            settingsPopulated = true;
        }

        public void PopulateLocalMaps()
        {
            mapList.ClearOptions();
            using (var database = new MetadataDatabase())
            {
                // The database is disposed once the query returns; the list it gives back is kept.
                playableLevels = database.GetReleasedMapsAndEncountersByContractType(singlePlayerTypes);
            }
            PopulateMap();
        }

        public void PopulateMultiplayerMaps()
        {
            mapList.ClearOptions();
            using (var database = new MetadataDatabase())
            {
                playableLevels = database.GetReleasedMapsAndEncountersByContractType(multiPlayerTypes);
            }
            PopulateMap();
        }

        private void PopulateMap()
        {
            mapOptions.Clear();
            var list = new List<string>();
            // Display text comes from FriendlyName, while mapOptions keeps MapName at the same
            // index.
            foreach (var mapAndEncounters in playableLevels)
            {
                list.Add(mapAndEncounters.Map.FriendlyName);
                mapOptions.Add(mapAndEncounters.Map.MapName);
            }

            mapList.AddOptions(list);
            mapList.onValueChanged.RemoveAllListeners();
            mapList.onValueChanged.AddListener(OnMapSelected);
            // Selects the first map straight away, so the result must hold at least one map.
            OnMapSelected(0);
            // The encounter listener is attached after OnMapSelected(0), which already calls
            // OnEncounterSelected itself.
            dropList.onValueChanged.RemoveAllListeners();
            dropList.onValueChanged.AddListener(OnEncounterSelected);
            mapPopulated = true;
        }

        /// <summary>
        /// Shows disabledOverlay when isInteractable is false and hides it when true; the
        /// dropdowns' own interactable flags are left alone.
        /// </summary>
        public void SetInteractable(bool isInteractable)
        {
            if (isInteractable)
            {
                disabledOverlay.SetActive(false);
                return;
            }

            disabledOverlay.SetActive(true);
        }

        /// <summary>
        /// Needs mapOptions and playableLevels already filled by a Populate method, since the
        /// contract's map is looked up by its name there.
        /// </summary>
        public void DisplayContract(Contract contract)
        {
            int index = mapOptions.IndexOf(contract.mapName);
            OnMapSelected(index);
            mapList.value = index;
            // The mood is set before the encounter so the contract's mood index replaces the
            // current one.
            OnMoodSelected(contract.mapMoodIndex);
            moodList.value = contract.mapMoodIndex;
            // The encounter is matched by the contract's encounter GUID. If nothing matches, the
            // first encounter chosen by OnMapSelected stays active.
            for (int i = 0; i < dropList.options.Count; i++)
            {
                if (validEncounters[i].EncounterLayerGUID == contract.encounterObjectGuid)
                {
                    dropList.value = i;
                    OnEncounterSelected(i);
                    break;
                }
            }
        }

        public bool CanPlay()
        {
            return selected != null;
        }

        private void OnMoodSelected(int val)
        {
            selectedMood = BattleMoods[val].Replace("_", string.Empty);
            selectedMoodIndex = val;
            OnMapSettingsUpdated?.Invoke();
        }

        private void OnMapSelected(int res)
        {
            // The dropdown index is turned into a MapName through mapOptions, and the matching map
            // entry is found by that name.
            selected = playableLevels.FirstOrDefault(x => x.Map.MapName == mapOptions[res]);
            dropList.ClearOptions();
            var list = new List<string>();
            validEncounters.Clear();
            foreach (var enc in selected.Encounters)
            {
                // Falls back to the encounter's Name when FriendlyName is null or empty.
                var name = string.IsNullOrEmpty(enc.FriendlyName) ? enc.Name : enc.FriendlyName;
                list.Add(name);
                validEncounters.Add(enc);
            }

            selected.ActiveEncounter = validEncounters[0];
            if (list.Count > 0)
            {
                dropList.AddOptions(list);
            }

            // With only one encounter the dropdown is disabled and greyed, because there is
            // nothing to choose.
            dropList.enabled = list.Count > 1;
            dropList.captionText.color = list.Count > 1 ? SkirmishMenu.ACTIVE_COLOR : SkirmishMenu.INACTIVE_COLOR;
            dropArrow.color = list.Count > 1 ? SkirmishMenu.ACTIVE_ARROW_COLOR : SkirmishMenu.INACTIVE_COLOR;
            dropList.value = 0;
            OnEncounterSelected(0);
            mapImage.sprite = null;
            OnMapSettingsUpdated?.Invoke();
        }

        private void OnEncounterSelected(int res)
        {
            // Sets the active encounter on the selected map, then asks the skirmish menu, if one
            // is set, to refresh all its menus.
            selected.ActiveEncounter = validEncounters[res];
            if (skirmishMenu != null)
            {
                skirmishMenu.UpdateAllMenus();
            }

            OnMapSettingsUpdated?.Invoke();
        }

        public void SetSkirmishMenu(SkirmishMenu menu)
        {
            skirmishMenu = menu;
        }

        public override void OnPooled()
        {
            base.OnPooled();
            playableLevels = null;
            mapPopulated = false;
            // Only mapPopulated is reset here; settingsPopulated is set again by the next Init.
            mapPopulated = false;
        }

        /// <summary>
        /// With the default argument all three dropdowns become interactable; passing true locks
        /// them.
        /// </summary>
        public void SetDisabled(bool isDisabled = false)
        {
            dropList.interactable = !isDisabled;
            mapList.interactable = !isDisabled;
            moodList.interactable = !isDisabled;
        }
    }

    [UIModule.PrefabNameAttr("uixPrfPanl_SK_MechSlot")]
    public class SkirmishMechEntry : MonoBehaviour
    {
        [SerializeField]
        private TextMeshProUGUI mechName;
        [SerializeField]
        private TextMeshProUGUI chassisText;
        [SerializeField]
        private TextMeshProUGUI mechWeightText;
        [SerializeField]
        private TextMeshProUGUI mechValueText;
        [SerializeField]
        private Image pilotImage;
        [SerializeField]
        private TextMeshProUGUI pilotName;
        [SerializeField]
        private List<GameObject> pilotRankList;
        [SerializeField]
        private HBSDOTweenButton mechButton;
        [SerializeField]
        private HBSDOTweenButton pilotButton;
        [SerializeField]
        private HBSDOTweenButton clearButton;
        [SerializeField]
        private GameObject overlayButton;

        public enum EntryStatus
        {
            Filled,
            Unfilled,
            Unavailable
        }

        /// <summary>
        /// Parent list that receives this slot's clicks and updates and raises ReadyStatusChange.
        /// </summary>
        private IDetailSelectable listParent;
        public MechDef curMechDef;
        public PilotDef curPilotDef;
        public bool isPlayer;
        private int pilotRank;

        /// <summary>
        /// Accepts 0 up to pilotRankList.Count and ignores other values; each of the first value
        /// rank objects is shown, e.g. 2 shows indices 0 and 1 and hides the rest.
        /// </summary>
        public int PilotRank
        {
            get => pilotRank;
            set
            {
                if (value < 0 || value > pilotRankList.Count)
                {
                    return;
                }

                pilotRank = value;
                for (int i = 0; i < pilotRankList.Count; i++)
                {
                    pilotRankList[i].SetActive(i < value);
                }
            }
        }

        private void Awake()
        {
            mechButton.OnClicked.AddListener(OnMechButtonClick);
            pilotButton.OnClicked.AddListener(OnPilotButtonClick);
            clearButton.OnClicked.AddListener(OnClearButtonClick);
        }

        /// <summary>
        /// Detaches the button handlers and, if a parent was set, the ready-status handler, and
        /// drops the pilot sprite reference.
        /// </summary>
        private void OnDestroy()
        {
            pilotImage.sprite = null;
            mechButton.OnClicked.RemoveListener(OnMechButtonClick);
            pilotButton.OnClicked.RemoveListener(OnPilotButtonClick);
            clearButton.OnClicked.RemoveListener(OnClearButtonClick);
            if (listParent != null)
            {
                listParent.ReadyStatusChange.RemoveListener(OnReadyStatusChange);
            }
        }

        /// <summary>
        /// Unavailable shows placeholders and the overlay, Filled with a mech shows its details,
        /// and every other case shows the select prompt with the clear button hidden.
        /// </summary>
        public void Init(MechDef def, PilotDef pilotDef, IDetailSelectable parent,
            EntryStatus status = EntryStatus.Filled)
        {
            parent.ReadyStatusChange.AddListener(OnReadyStatusChange);
            curMechDef = def;
            if (status == EntryStatus.Unavailable)
            {
                mechName.text = "???";
                chassisText.text = "???";
                mechWeightText.text = "???";
                mechValueText.text = "???";
                overlayButton.gameObject.SetActive(true);
                clearButton.SetState(ButtonState.Unavailable, false);
                clearButton.transform.parent.gameObject.SetActive(false);
            }
            else if (status == EntryStatus.Filled && def != null)
            {
                mechName.text = def.Description.Name;
                chassisText.text = def.Chassis.Description.Name;
                mechWeightText.text = def.Chassis.weightClass.ToString();
                // The two commas scale the cost down by one million, so 2,500,000 is shown as
                // "2.50M".
                mechValueText.text = $"{def.Description.Cost:0,,.00}M";
                clearButton.transform.parent.gameObject.SetActive(true);
                clearButton.SetState(ButtonState.Enabled, false);
                overlayButton.gameObject.SetActive(false);
            }
            else
            {
                mechName.text = "<SELECT MECH>";
                chassisText.text = string.Empty;
                mechWeightText.text = string.Empty;
                mechValueText.text = string.Empty;
                clearButton.SetState(ButtonState.Unavailable, false);
                overlayButton.gameObject.SetActive(false);
                clearButton.transform.parent.gameObject.SetActive(false);
            }

            curPilotDef = pilotDef;
            // A null pilotDef leaves the earlier pilot image and name on screen; only curPilotDef
            // is cleared.
            if (pilotDef != null)
            {
                pilotImage.sprite =
                    UnityGameInstance.Instance.Game.DataManager.SpriteCache.GetSprite(pilotDef.Description.Icon);
                pilotName.text = pilotDef.Description.Name;
            }

            listParent = parent;
            pilotButton.SetState(ButtonState.Unavailable, false);
        }

        /// <summary>
        /// True locks the clear, mech and pilot buttons; false enables all three again.
        /// </summary>
        private void OnReadyStatusChange(bool arg0)
        {
            if (arg0)
            {
                clearButton.SetState(ButtonState.Unavailable, false);
                mechButton.SetState(ButtonState.Unavailable, false);
                pilotButton.SetState(ButtonState.Unavailable, false);
                return;
            }

            clearButton.SetState(ButtonState.Enabled, false);
            mechButton.SetState(ButtonState.Enabled, false);
            pilotButton.SetState(ButtonState.Enabled, false);
        }

        /// <summary>
        /// A slot counts as valid only when both a mech and a pilot are set.
        /// </summary>
        public bool IsValid()
        {
            return curMechDef != null && curPilotDef != null;
        }

        private void OnMechButtonClick()
        {
            // The parent list decides what selecting this slot does.
            listParent.OnEntrySelected(this);
        }

        private void OnPilotButtonClick()
        {
        }

        /// <summary>
        /// Calls Init again with no mech but the same pilot; the default Filled status with a null
        /// mech falls to the select-prompt branch, and then the parent is told the slot changed.
        /// </summary>
        private void OnClearButtonClick()
        {
            Init(null, curPilotDef, listParent);
            listParent.OnEntryUpdate();
        }
    }
}
