/*
 * Fills the lance configurator's top and bottom bars, switching between a sim-game layout and a
 * skirmish layout. It shows contract type, biome, difficulty, lance value against a lance-size
 * cap, tonnage rating and heraldry. OnEnable hides all bars and disables navigation until SetData
 * picks the layout from the panel's IsSimGame. RefreshLanceInfo then updates readiness text, value
 * colouring and the confirm button whenever the lance changes. Icons are assigned in asset-request
 * callbacks. The name field's focus is tracked across frames so HandleEnterKeypress can report
 * whether name editing is under way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BattleTech.UI.Tooltips;
using DG.Tweening;
using Localize;
using UnityEngine;
using UnityEngine.UI;

using System.Linq;
using TMPro;
using SVGImporter;
using BattleTech.Data;
using BattleTech;
using BattleTech.Framework;

namespace BattleTech.UI
{
    public class LanceHeaderWidget : MonoBehaviour
    {
        [SerializeField] private GameObject TopBarSim;
        [SerializeField] private GameObject TopBarSkirmish;

        [SerializeField] private GameObject BottomBarSim;
        [SerializeField] private GameObject BottomBarSkirmish;

        [SerializeField] private ZENVORIATooltip BiomeTooltip;
        [SerializeField] private SVGImage simContractTypeIcon;
        [SerializeField] private TextMeshProUGUI simContractType;
        [SerializeField] private SVGImage simContractBiomeIcon;
        [SerializeField] private TextMeshProUGUI simContractBiome;
        [SerializeField] private SGDifficultyIndicatorWidget simContractDifficulty;
        [SerializeField] private GameObject disabledBackButtonCover;

        [SerializeField] private TextMeshProUGUI simReadyLanceText;
        [SerializeField] private TextMeshProUGUI simUnreadyLanceText;
        [SerializeField] private UIColorRefTracker simReadyLanceTextColor;
        [SerializeField] private TextMeshProUGUI simLanceTonnageText;
        [SerializeField] private SGDifficultyIndicatorWidget lanceRatingWidget;
        [SerializeField] private Image skirmishLanceIcon;
        [SerializeField] private TMP_InputField skirmishLanceNameInput;
        [SerializeField] private HBSDOTweenToggle skirmishLanceRenameToggleObj;        
        [SerializeField] private TextMeshProUGUI skirmishLanceValueText;
        [SerializeField] private UIColorRefTracker skirmishLanceValueColor;

        [SerializeField] private HBSDOTweenButton confirmBtnObj;
        [SerializeField] private HBSDOTweenButton skirmishBackBtnObj;
        [SerializeField] private HBSDOTweenButton simBackBtnObj;

        [SerializeField] private ZENVORIATooltip ConTypeTooltip;

        /// <summary>
        /// This panel supplies sim state, the data manager, lance values and the IsSimGame flag
        /// that most methods read, so it must be assigned.
        /// </summary>
        [SerializeField] private LanceConfiguratorPanel LC = null;

        private bool isSimgame;
        private Contract activeContract;
        /// <summary>
        /// Set from the frame the name field gains focus until one frame after its editing ends.
        /// </summary>
        private bool nameFocused;


        public string LanceName
        {
            get => skirmishLanceNameInput.text;
            set => skirmishLanceNameInput.text = value;
        }

        public int MaxLanceNameChars => skirmishLanceNameInput.characterLimit;

        /// <summary>
        /// Each enable starts blank and non-interactive, so no stale layout or button state shows
        /// before SetData chooses the layout.
        /// </summary>
        private void OnEnable()
        {
            TopBarSim.SetActive(false);
            TopBarSkirmish.SetActive(false);
            BottomBarSim.SetActive(false);
            BottomBarSkirmish.SetActive(false);

            confirmBtnObj.SetState(ButtonState.Disabled, true);
            simBackBtnObj.SetState(ButtonState.Disabled, true);
            skirmishBackBtnObj.SetState(ButtonState.Disabled, true);
        }

        /// <summary>
        /// Fills only the contract type, biome and difficulty fields. Unlike SetData, it does not
        /// switch bars, touch buttons or store the contract, and it builds the type name through
        /// its own lookup chain.
        /// </summary>
        public void SetBriefingScreenData(Contract contract, DataManager dataManager)
        {
            if (contract != null)
            {
                if(ConTypeTooltip != null)
                {
                    string contypestring = null;
                    if (contract.IsPriorityContract)
                        contypestring = "Priority";
                    else
                        contypestring = contract.Override.contractType.ToString();

                    // The tooltip ID is "ContractType" plus either "Priority" or the enum name.
                    // For example, a priority contract looks up "ContractTypePriority". The
                    // tooltip is only replaced when a BaseDescriptionDef with that ID exists;
                    // otherwise it keeps its previous data.
                    string conTypeDefID = $"ContractType{contypestring}";
                    conTypeDefID.Replace(" ", null);

                    if (!string.IsNullOrEmpty(conTypeDefID) && UnityGameInstance.BattleTechGame.DataManager.Exists(BattleTechResourceType.BaseDescriptionDef, conTypeDefID))
                    {
                        BaseDescriptionDef conTypeDef = UnityGameInstance.BattleTechGame.DataManager.BaseDescriptionDefs.Get(conTypeDefID);
                        ConTypeTooltip.SetDefaultStateData(TooltipUtilities.GetStateDataFromObject(conTypeDef));
                    }
                }
                // Arena skirmish contracts show "Arena" with difficulty 0 and get no type icon.
                // The biome lookup below still runs for them.
                if(contract.ContractType == BattleTech.Framework.ContractType.ArenaSkirmish)
                {
                    simContractType.text = Strings.T("Arena");
                    simContractDifficulty.SetDifficulty(0);
                }
                else
                {
                    string contractType;
                    bool textOnly = contract.Override.contractDisplayStyle == ContractDisplayStyle.BaseCampaignStory;
                    bool isRestoration = contract.Override.contractDisplayStyle == ContractDisplayStyle.BaseCampaignRestoration;
                    // The name is chosen in order: the sim's description table, then
                    // "PriorityMission" for story or restoration display styles, then the
                    // beautified enum name.
                    if (LC.sim.ContractTypeDescriptions.ContainsKey(contract.Override.contractType))
                        contractType = LC.sim.ContractTypeDescriptions[contract.Override.contractType].Name;
                    else if (textOnly || isRestoration)
                        contractType = $"PriorityMission";
                    else 
                        contractType = Utilities.BeautifyName(contract.Override.contractType.ToString());

                    simContractType.text = $"{contractType}";
                    LC.Sim.GetContractTypeIcon(contract, asset => {
                        simContractTypeIcon.vectorGraphics = asset;
                    });
                    simContractBiome.text = Utilities.BeautifyName(contract.ContractBiome.ToString());
                    simContractDifficulty.SetDifficulty(contract.Override.GetUIDifficulty());
                }

                // A found biome def replaces the biome text and supplies the icon and tooltip.
                // Without one, only the text falls back to the beautified enum name, and the icon
                // and tooltip keep their earlier values.
                BaseDescriptionDef bioDef = LC.dataManager.GetBaseDescriptionDef(contract.ContractBiome);
                if (bioDef != null)
                {
                    simContractBiome.text = bioDef.Name;
                    LC.sim.RequestSVGAsset(bioDef.Icon, asset =>
                    {
                        simContractBiomeIcon.vectorGraphics = asset;
                    });
                    
                    ZENVORIATooltipStateData biomeprovider = new ZENVORIATooltipStateData();
                    biomeprovider.SetObject(bioDef);
                    BiomeTooltip.SetDefaultStateData(biomeprovider);
                }
                else
                    simContractBiome.text = Utilities.BeautifyName(contract.ContractBiome.ToString());
            }
            else
            {
                // With no contract, only the texts and difficulty are reset. Icons and tooltips
                // are left as they were.
                simContractType.text = "---";
                simContractBiome.text = "---";
                simContractDifficulty.SetDifficulty(0);
            }
        }

        public void SetData(Contract contract)
        {
            // The layout flag and contract are cached here. OnContractDetailsClicked depends on
            // activeContract being non-null.
            isSimgame = LC.IsSimGame;
            activeContract = contract;

            TopBarSim.SetActive(isSimgame);
            TopBarSkirmish.SetActive(!isSimgame);
            BottomBarSim.SetActive(isSimgame);
            BottomBarSkirmish.SetActive(!isSimgame);

            simBackBtnObj.SetState(ButtonState.Enabled);
            skirmishBackBtnObj.SetState(ButtonState.Enabled);
            skirmishLanceRenameToggleObj.SetState(ButtonState.Enabled);

            if (activeContract != null)
            {
                if (ConTypeTooltip != null)
                {
                    string contypestring = null;
                    if (contract.IsPriorityContract)
                        contypestring = "Priority";
                    else
                        contypestring = contract.Override.contractType.ToString();

                    string conTypeDefID = $"ContractType{contypestring}";
                    conTypeDefID.Replace(" ", null);

                    if (!string.IsNullOrEmpty(conTypeDefID) && UnityGameInstance.BattleTechGame.DataManager.Exists(BattleTechResourceType.BaseDescriptionDef, conTypeDefID))
                    {
                        BaseDescriptionDef conTypeDef = UnityGameInstance.BattleTechGame.DataManager.BaseDescriptionDefs.Get(conTypeDefID);
                        ConTypeTooltip.SetDefaultStateData(TooltipUtilities.GetStateDataFromObject(conTypeDef));
                    }
                }

                // Unlike SetBriefingScreenData, the type text here comes from the contract's own
                // GetContractTypeString.
                string contractType = contract.GetContractTypeString(LC.sim);
                
                simContractType.text = $"{contractType}";
                LC.Sim.GetContractTypeIcon(activeContract, asset => {
                    simContractTypeIcon.vectorGraphics = asset;
                });
                simContractDifficulty.SetDifficulty(contract.Override.GetUIDifficulty());

                BaseDescriptionDef bioDef = LC.dataManager.GetBaseDescriptionDef(contract.ContractBiome);
                if (bioDef != null)
                {
                    simContractBiome.text = bioDef.Name;
                    LC.sim.RequestSVGAsset(bioDef.Icon, asset =>
                    {
                        simContractBiomeIcon.vectorGraphics = asset;
                    });

                    ZENVORIATooltipStateData biomeprovider = new ZENVORIATooltipStateData();
                    biomeprovider.SetObject(bioDef);
                    BiomeTooltip.SetDefaultStateData(biomeprovider);
                }
                else
                    simContractBiome.text = Utilities.BeautifyName(contract.ContractBiome.ToString());

                // The cover over the back button follows the contract's disableCancelButton
                // setting. With no contract, its state is left unchanged.
                disabledBackButtonCover.SetActive(contract.Override.disableCancelButton);
            }
            else
            {
                simContractDifficulty.SetDifficulty(0);
                simContractBiome.text = "---";
                simContractType.text = "---";
            }

            // The sim game uses the player's mercenary unit heraldry. Otherwise it uses the active
            // session's multiplayer heraldry when both exist. An empty ID hides the icon.
            string heraldryID = string.Empty;
            if (LC.IsSimGame)
                heraldryID = LC.sim.Player1sMercUnitHeraldryDef.textureLogoID;
            else if(UnityGameInstance.BattleTechGame.ProfileManager.ActiveSession != null && UnityGameInstance.BattleTechGame.ProfileManager.ActiveSession.MultiplayerHeraldry != null)
                heraldryID = UnityGameInstance.BattleTechGame.ProfileManager.ActiveSession.MultiplayerHeraldry.textureLogoID;
            
            SetHeraldryIcon(heraldryID);
        }

        /// <summary>
        /// The icon is hidden first, so every failure path leaves it hidden. Returns true only when
        /// a sprite was found and shown.
        /// </summary>
        private bool SetHeraldryIcon(string icon)
        {
            skirmishLanceIcon.enabled = false;

            if (string.IsNullOrEmpty(icon))
                return false;
                       
            Sprite s = UnityGameInstance.BattleTechGame.DataManager.SpriteCache.GetSprite(icon);
            if (s != null && skirmishLanceIcon != null)
                skirmishLanceIcon.sprite = s;
            else
                return false;

            skirmishLanceIcon.enabled = true;
            return true;
        }

        public void RefreshLanceInfo(bool lanceValid, string errorText, List<MechDef> mechs)
        {
            skirmishLanceRenameToggleObj.SetState(ButtonState.Enabled);

            simReadyLanceText.text = lanceValid ? $"Lance Ready" : "Unready:";
            simUnreadyLanceText.text = lanceValid ? string.Empty : $"{errorText}";
            simReadyLanceTextColor.SetUIColor(lanceValid ? UIColor.White : UIColor.Red);

            // If maxLanceValue is negative, the cap becomes the first definition in
            // DefaultDefinitions whose MaxCBills is at least the current value. For example, a
            // value of 5,000,000 with definitions of 4,000,000 then 6,000,000 picks 6,000,000 and
            // its name. If none fits, maxValue stays negative and maxText stays empty. With a
            // fixed cap, maxValue stays LC.maxLanceValue and the loop only picks the label from
            // the first definition whose MaxCBills is at least that cap.
            int maxValue = LC.maxLanceValue;
            string maxText = string.Empty;
            string lengthText = string.Empty;
            foreach(LanceSizeDef lsd in LanceSizeDef.DefaultDefinitions)
            {
                if(LC.maxLanceValue < 0)
                {
                    if(LC.currentLanceValue <= lsd.MaxCBills)
                    {
                        maxValue = lsd.MaxCBills;
                        maxText = UIHelpers.GetMoneyString(lsd.MaxCBills);
                        lengthText = $" ({lsd.Name})";
                        break;
                    }
                }
                else
                {
                    if(LC.maxLanceValue <= lsd.MaxCBills)
                    {
                        // A definition with MaxCBills of 99999999 or more shows only its name,
                        // with no amount.
                        maxText = lsd.MaxCBills < 99999999 ? UIHelpers.GetMoneyString(lsd.MaxCBills) : string.Empty;
                        lengthText = $" ({lsd.Name})";
                        break;
                    }
                }
            }

            skirmishLanceValueText.text = $"{LC.currentLanceValueText} / {maxText}{lengthText}";
            // The value turns red once it exceeds the cap, for example 6,100,000 against
            // 6,000,000. With a negative maxValue, any positive value is red.
            skirmishLanceValueColor.SetUIColor(LC.currentLanceValue > maxValue ? UIColor.Red : UIColor.Gray50);

            // In skirmish, confirm is enabled even for an invalid lance. In the sim game, it stays
            // locked until the lance is valid.
            confirmBtnObj.SetState(lanceValid || !LC.IsSimGame ? ButtonState.Enabled : ButtonState.Locked);

            if (LC.IsSimGame)
            {
                float tonnage = 0;
                // The rating and tonnage come from the sim for the given mechs. The tonnage is
                // truncated for display, so 237.5 shows as "237 TONS".
                int rating = SimGameBattleSimulator.GetLanceTonnageRating(LC.sim, mechs, out tonnage);
                lanceRatingWidget.SetDifficulty(rating);
                simLanceTonnageText.text = $"{(int)tonnage} TONS";
            }
        }

        public void DisableNavigationButtons()
        {
            confirmBtnObj.SetState(ButtonState.Disabled, true);
            simBackBtnObj.SetState(ButtonState.Disabled, true);
            skirmishBackBtnObj.SetState(ButtonState.Disabled, true);
        }

        public void OnContractDetailsClicked()
        {
            if (activeContract != null)
                LC.ShowContractDetails(true);
        }

        public void OnRenameClicked()
        {
            skirmishLanceNameInput.Select();
            skirmishLanceRenameToggleObj.SetState(ButtonState.Selected);
        }

        public void OnNameInputEndEdit(string str)
        {
            skirmishLanceRenameToggleObj.SetState(ButtonState.Enabled);
        }

        /// <summary>
        /// Positive when the contract's difficulty exceeds the lance rating. Both numbers are read
        /// back from the widgets, so the result reflects the last SetData or SetBriefingScreenData
        /// call and the last sim-game RefreshLanceInfo.
        /// </summary>
        public int GetDifficultyDifference()
        {
            return simContractDifficulty.Difficulty - lanceRatingWidget.Difficulty;
        }

        /// <summary>
        /// True while the name field is being edited and through the frame in which editing ends,
        /// as tracked by Update and OnNameFieldFocusLost.
        /// </summary>
        public bool HandleEnterKeypress()
        {
            return nameFocused;
        }

        #region Name Input Management
        private void Update()
        {
            // The nameFocused guard adds the end-edit listener only once per focus session, so
            // repeated frames with focus do not stack duplicate listeners.
            if (!nameFocused && skirmishLanceNameInput.isFocused)
            {
                nameFocused = true;
                skirmishLanceNameInput.onEndEdit.AddListener(DoneEditingName);
            }
        }

        private void DoneEditingName(string s)
        {
            StartCoroutine(OnNameFieldFocusLost());
        }

        private IEnumerator OnNameFieldFocusLost()
        {
            // Waiting one frame keeps nameFocused true for the rest of the frame in which editing
            // ended, so an Enter key checked in that same frame is still reported by
            // HandleEnterKeypress.
            yield return null;
            nameFocused = false;
            // Removing the listener lets the next focus session add exactly one again.
            skirmishLanceNameInput.onEndEdit.RemoveListener(DoneEditingName);
        }
        #endregion
        private void OnDestroy()
        {
            // The listener is removed here as well, in case the widget is destroyed while the name
            // is being edited. The sprite reference is also dropped.
            skirmishLanceNameInput.onEndEdit.RemoveListener(DoneEditingName);
            skirmishLanceIcon.sprite = null;
        }
    }
}
