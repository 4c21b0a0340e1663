/*
 * Runs a lobby panel that shows a player's lance and lets them pick or edit it from a dropdown.
 * The dropdown lists a Random entry, an optional Last Used entry, the custom lances from cloud
 * settings and the stock lances, and choosing one fills the loadout slots with mech and pilot
 * items. SetData must run first, because it builds the mech, pilot and lance lists that
 * OnLanceSelected, SetLance, GetMechDef and GetPilotDef later search by index or id. Editing opens
 * a lance configurator; its result is saved to cloud settings, the list is rebuilt and the new
 * lance is selected. LanceValid, RefreshLanceValue and GetLanceConfiguration read the filled slots
 * back for the lobby.
 */
using System;
using System.Collections.Generic;
using BattleTech.Data;
using BattleTech.Save;
using ZENVORIA;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace BattleTech.UI
{

  [UIModule.PrefabNameAttr("uixPrfPanl_FE_LobbyLance-Panel")]
  public class LancePreviewPanel : UIModule
  {
    /// <summary>
    /// Sentinel entry, compared by reference in OnLanceSelected, RefreshLanceValue and
    /// SetRandomLance. Its id "RANDOMLANCE" is what lastLanceId stores while Random is chosen, and
    /// it has no units of its own.
    /// </summary>
    public static readonly LanceDef RANDOM_LANCE = new LanceDef(
        new DescriptionDef("RANDOMLANCE", "Random", null, null, 0, 0, false, "", "", ""),
        0, new TagSet(), null);

    /// <summary>
    /// Both prefabs are pooled from dataManager once per filled slot in SetLance.
    /// </summary>
    private const string MECH_SLOT_PREFAB = "uixPrfPanl_LC_MechSlot";
    private const string PILOT_SLOT_PREFAB = "uixPrfPanl_SIM_mechWarriorSlot-Element";

    [SerializeField] private GameObject unavailableOverlay;
    [SerializeField] private TextMeshProUGUI lanceName;
    [SerializeField] private Image lanceIcon;
    [SerializeField] private ZENVORIADropdown lanceDropdown;
    [SerializeField] private TextMeshProUGUI lanceValue;
    [SerializeField] private UIColorRefTracker lanceValueColor;

    [SerializeField]
    public LanceLoadoutSlot[] loadoutSlots;

    [SerializeField]
    private GameObject randomLanceOverlay;
    [SerializeField]
    private TextMeshProUGUI randomLanceText;

    [SerializeField]
    private GameObject lobbyNotLiveOverlay;

    [SerializeField]
    private HBSDOTweenButton editLanceBtn;

    /// <summary>
    /// allLanceDefs is ordered Random, then Last Used if present, then custom, then stock.
    /// PopulateDropdown adds one label per entry in that order, so dropdown indices map directly
    /// onto this list.
    /// </summary>
    private List<LanceDef> stockLances;
    private List<LanceDef> customLances;
    private List<LanceDef> allLanceDefs;

    /// <summary>
    /// Stock mechs come before custom ones, so GetMechDef finds a stock mech first when ids collide
    /// and no unique id is given.
    /// </summary>
    private List<MechDef> allMechDefs;
    private List<MechDef> stockMechDefs;
    public List<MechDef> customMechDefs;

    private List<PilotDef> allPilotDefs;
    /// <summary>
    /// Built in step with allPilotDefs and handed to the lance configurator.
    /// </summary>
    private List<Pilot> allPilots;

    private LanceDef curLanceDef;

    /// <summary>
    /// Built from the previous LanceConfiguration and kept so RefreshLanceList can put the Last
    /// Used entry back after a rebuild.
    /// </summary>
    private LanceDef lastUsedLanceDef;

    public string playerGUID;
    /// <summary>
    /// Id of the lance last applied, or the Random id. SetLobbyNotLiveOverlay reads it to restore
    /// the Random overlay.
    /// </summary>
    public string lastLanceId = string.Empty;
    /// <summary>
    /// A negative value means no cost cap; every check here tests it with &gt;= 0 first.
    /// </summary>
    public int maxLanceValue;
    private int maxUnits;
    private int currentLanceValue;

    private bool allowUnevenLances;
    private bool stockMechsOnly;

    /// <summary>
    /// Indices into allLanceDefs that Random has already picked or rejected, so later Random picks
    /// avoid them.
    /// </summary>
    private List<int> randomlySelectedIndices = new List<int>();
    private UnityAction<LanceDef> OnLanceChanged;

    private DataManager dataManager;

    /// <summary>
    /// The open configurator, or null when none is open. OnLanceConfiguratorCancel pools it and
    /// clears it.
    /// </summary>
    private LanceConfiguratorPanel LC;
    /// <summary>
    /// Id the configurator's result is saved under, set in OnEditLance and searched for after a
    /// confirm.
    /// </summary>
    private string editLanceId;

    public override void Init()
    {
      base.Init();
      lanceIcon.enabled = false;
    }

    public void SetData(
        string title,
        string randomText,
        DataManager dataManager,
        string playerGUID,
        string heraldryId,
        List<LanceDef> stockLances,
        List<MechDef> stockMechs,
        List<PilotDef> pilots,
        LanceConfiguration lastLanceConfiguration,
        int maxUnits,
        int maxValue,
        bool allowUnevenLances,
        bool stockMechsOnly,
        UnityAction<LanceDef> OnLanceChanged,
        string initialLanceId)
    {
      lanceName.text = title;
      randomLanceText.text = randomText;

      this.dataManager = dataManager;
      this.playerGUID = playerGUID;
      lastLanceId = initialLanceId;
      this.maxUnits = maxUnits;
      maxLanceValue = maxValue;

      this.allowUnevenLances = allowUnevenLances;
      this.stockMechsOnly = stockMechsOnly;

      this.OnLanceChanged = OnLanceChanged;

      // Starts with the slots visible and the edit button enabled.
      SetRandomLanceOverlay(false);

      HeraldryDef.SetHeraldryImage(dataManager, heraldryId, lanceIcon);

      stockMechDefs = stockMechs;
      allMechDefs = new List<MechDef>();
      allMechDefs.AddRange(stockMechs);

      // Custom mechs come from cloud settings rather than from the parameters.
      customMechDefs = ActiveOrDefaultSettings.CloudSettings.customUnitsAndLances.GetValidMechs();

      // Custom mechs need their data manager set and a refresh before use
      foreach (MechDef mech in customMechDefs)
      {
        mech.DataManager = dataManager;
        mech.Refresh();
      }

      allMechDefs.AddRange(customMechDefs);

      this.stockLances = stockLances;
      customLances = ActiveOrDefaultSettings.CloudSettings.customUnitsAndLances.GetValidLances();
      // Walks backwards so RemoveAt never shifts an entry not yet checked. With a cap of
      // 10,000,000, a custom lance costing 12,000,000 is dropped; with a negative cap nothing is
      // dropped.
      for (int i = customLances.Count - 1; i >= 0; i--)
      {
        LanceDef lanceDef = customLances[i];
        if (maxLanceValue >= 0 && lanceDef.Description.Cost > maxLanceValue)
        {
          customLances.RemoveAt(i);
        }
      }

      allLanceDefs = new List<LanceDef>();
      allLanceDefs.AddRange(customLances);
      allLanceDefs.AddRange(stockLances);

      // The first custom lance beats the first stock lance unless stockMechsOnly is set; the
      // result stays empty if both lists are empty.
      String fallbackLance = string.Empty;
      if (stockLances.Count > 0) fallbackLance = stockLances[0].Description.Id;
      if (customLances.Count > 0 && !stockMechsOnly) fallbackLance = customLances[0].Description.Id;

      allPilotDefs = new List<PilotDef>(pilots);
      allPilots = new List<Pilot>();
      foreach (PilotDef pilotDef in allPilotDefs)
      {
        Pilot pilot = new Pilot(pilotDef, string.Format("Pilot_{0}", pilotDef.Description.Id), true);
        allPilots.Add(pilot);
      }

      // Reset so a Last Used entry from an earlier SetData call is not reinserted by
      // RefreshLanceList.
      lastUsedLanceDef = null;
      if (lastLanceConfiguration != null)
      {
        LoadPreviousLance(lastLanceConfiguration);
      }

      // Inserted after LoadPreviousLance, so Random ends at index 0 and Last Used, when present,
      // at index 1.
      allLanceDefs.Insert(0, RANDOM_LANCE);

      // The dropdown items must exist before SelectInitialLance can select one by index.
      PopulateDropdown();
      SelectInitialLance(fallbackLance);
      // Pools any configurator still open from earlier use of this panel.
      OnLanceConfiguratorCancel();
      randomlySelectedIndices.Clear();
    }

    /// <summary>
    /// Rebuilds allLanceDefs in the same order as SetData after a save, rereading custom lances
    /// from cloud settings. The stock lances, mechs and pilots stay as they are.
    /// </summary>
    private void RefreshLanceList()
    {
      customLances = ActiveOrDefaultSettings.CloudSettings.customUnitsAndLances.GetValidLances();
      allLanceDefs = new List<LanceDef>();
      allLanceDefs.AddRange(customLances);
      allLanceDefs.AddRange(stockLances);

      if (lastUsedLanceDef != null)
      {
        allLanceDefs.Insert(0, lastUsedLanceDef);
      }
      allLanceDefs.Insert(0, RANDOM_LANCE);

      PopulateDropdown();
    }

    /// <summary>
    /// Priority: a saved Random id selects Random. Otherwise a Last Used entry wins, then an entry
    /// matching lastLanceId, then the fallback id, then index 0. For example, with an empty
    /// lastLanceId, no Last Used entry and the fallback at index 3, index 3 is selected.
    /// </summary>
    private void SelectInitialLance(String fallbackLanceId)
    {
      bool hasValidPublicApiSettings = !string.IsNullOrEmpty(lastLanceId);
      int fallbackIndex = 0;

      //check for random lance first, since we never want to save it as an option
      if (hasValidPublicApiSettings && lastLanceId == RANDOM_LANCE.Description.Id)
      {
        for (int j = 0; j < allLanceDefs.Count; j++)
        {
          LanceDef def = allLanceDefs[j];
          if (def.Description.Id == "RANDOMLANCE")
          {
            lanceDropdown.SetSelectedItem(j);
            return;
          }
        }
      }
      // The loop returns at the first match. Last Used sits at index 1, ahead of every saved id,
      // so it wins whenever it exists.
      for (int j = 0; j < allLanceDefs.Count; j++)
      {
        LanceDef def = allLanceDefs[j];

        if (def.Description.Id == "LASTLANCE")
        {
          lanceDropdown.SetSelectedItem(j);
          return;
        }
        else if (hasValidPublicApiSettings && def.Description.Id == lastLanceId)
        {
          lanceDropdown.SetSelectedItem(j);
          return;
        }
        else if (def.Description.Id == fallbackLanceId)
        {
          fallbackIndex = j;
        }
      }

      lanceDropdown.SetSelectedItem(fallbackIndex);
    }

    public void SetPlayerTeamGuid(string guid)
    {
      // An empty GUID is logged but still assigned.
      if (string.IsNullOrEmpty(guid))
      {
        Debug.LogError("Attempted to set an invalid player team GUID.");
      }
      playerGUID = guid;
    }

    private void PopulateDropdown()
    {
      lanceDropdown.Clear();
      // Clears listeners first so repeated calls never register OnLanceSelected more than once.
      lanceDropdown.ValueSelectionChanged.RemoveAllListeners();
      lanceDropdown.ValueSelectionChanged.AddListener(OnLanceSelected);
      List<string> list = new List<string>();
      if (allLanceDefs != null)
      {
        foreach (LanceDef lanceDef in allLanceDefs)
        {
          string stockLabel = string.Empty;
          string typeLabel = string.Empty;
          if (lanceDef.LanceTags.Contains("lance_type_custom"))
          {
            typeLabel = "(Custom)";
          }
          if (MechValidationRules.LanceHasStockMechs(lanceDef))
          {
            stockLabel = "[ST]";
          }

          // Produces labels such as "[ST] Name  (Custom)"; a missing tag leaves its part blank.
          string text = string.Format("{2} {0}  {1}", lanceDef.Description.Name, typeLabel, stockLabel);

          list.Add(text);
        }
      }
      else
      {
        // A single placeholder item is shown; OnLanceSelected returns early while allLanceDefs is
        // null.
        list.Add("No Preset Lances");
      }

      lanceDropdown.AddRange(list);
    }

    /// <summary>
    /// Sums the cost of the selected mechs across every slot, and shows the total or a hidden value
    /// for Random. It returns false and colours the value red when the total exceeds a non-negative
    /// cap: with a 20,000,000 cap, mechs of 8M, 7M and 6M total 21M and fail.
    /// </summary>
    public bool RefreshLanceValue()
    {
      currentLanceValue = 0;
      foreach (LanceLoadoutSlot lanceLoadoutSlot in loadoutSlots)
      {
        if (!(lanceLoadoutSlot.SelectedMech == null))
        {
          currentLanceValue += lanceLoadoutSlot.SelectedMech.MechDef.Description.Cost;
        }
      }

      if (curLanceDef == RANDOM_LANCE)
      {
        lanceValue.text = "¢??? M";
      }
      else
      {
        lanceValue.text = UIHelpers.GetMoneyString(currentLanceValue);
      }

      if (maxLanceValue >= 0 && currentLanceValue > maxLanceValue)
      {
        lanceValueColor.SetUIColor(UIColor.Red);
        return false;
      }

      lanceValueColor.SetUIColor(UIColor.White);
      return true;
    }

    /// <summary>
    /// Turns the saved configuration into a "Last Used" lance at index 0; SetData then pushes it to
    /// index 1 with the Random entry.
    /// </summary>
    private void LoadPreviousLance(LanceConfiguration lastLanceConfiguration)
    {
      List<LanceDef.Unit> list = null;

      //old style, just a single lance with no player guid
      if (lastLanceConfiguration.Lances.Count == 1)
      {
        list = GetUnitDefList(lastLanceConfiguration.GetLanceUnits(string.Empty));
      }
      else
      {
        list = GetUnitDefList(lastLanceConfiguration.GetLanceUnits(playerGUID));
      }

      if (list != null)
      {
        // The units carry no unitSimGameID, so GetMechDef matches their mechs by id alone.
        lastUsedLanceDef = new LanceDef(
            new DescriptionDef("LASTLANCE", "Last Used", string.Empty, string.Empty, 0, 0, false, string.Empty, string.Empty, string.Empty),
            0, new TagSet(), list.ToArray());

        allLanceDefs.Insert(0, lastUsedLanceDef);
      }
    }

    public void OnLanceSelected()
    {
      if (allLanceDefs == null)
      {
        return;
      }

      int selectedIndex = lanceDropdown.SelectedIndex;
      // Ignores an index that does not match an entry, such as the placeholder item or an
      // out-of-range selection.
      if (selectedIndex < 0 || selectedIndex >= allLanceDefs.Count)
      {
        return;
      }

      curLanceDef = allLanceDefs[selectedIndex];

      if (curLanceDef == RANDOM_LANCE)
      {
        SetRandomLance();
      }
      else
      {
        SetLance(selectedIndex);
      }
    }

    /// <summary>
    /// Picks a lance at random that fits the cost bracket and was not recently chosen, then shows
    /// the Random overlay instead of the slots.
    /// </summary>
    private void SetRandomLance()
    {
      // When every non-Random index has been tried, the history starts over.
      if (randomlySelectedIndices.Count >= (allLanceDefs.Count - 1)) // -1 to avoid Random Lance always being in the list
      {
        randomlySelectedIndices.Clear();
      }

      // Seeding randomLance with the Random index makes the loop run at least once.
      int randomLanceIndex = allLanceDefs.IndexOf(RANDOM_LANCE);
      int randomLance = randomLanceIndex;

      bool hasReset = false;
      while (randomLance == randomLanceIndex || randomlySelectedIndices.Contains(randomLance)) // also dont choose Random Lance
      {
        // Runs when every index is exhausted mid-search: the first time the history is cleared,
        // and the second time the unconstrained pick below is made.
        if (randomlySelectedIndices.Count >= (allLanceDefs.Count - 1)) // -1 to avoid Random Lance always being in the list
        {
          if (!hasReset) //We've cleared once, reset.
          {
            Debug.LogWarning("Random lance couldn't find any valid entries! Resetting.");
            hasReset = true;
            randomlySelectedIndices.Clear();
          }
          else //We've already reset and still didn't find any matches, so just bail there's nothing left to choose from.
          {
            Debug.LogError("Random lance couldn't find any valid entries in the entire list! Picking one without constraints.");
            // After a second exhaustion the pick ignores both the cap and the tried list, but still
            // skips the Random entry, which ends the loop.
            randomLance = UnityEngine.Random.Range(0, allLanceDefs.Count - 1);
            if (randomLance >= randomLanceIndex)
            {
              randomLance++;
            }
            break;
          }
        }

        // The draw covers every index, Random included; landing on Random or on a tried index
        // simply repeats the loop.
        randomLance = UnityEngine.Random.Range(0, allLanceDefs.Count);
        LanceDef lanceDef = allLanceDefs[randomLance];

        // A lance outside the bracket is recorded as tried so it is not drawn again. An untried
        // lance inside the bracket ends the loop.
        if (!MechValidationRules.LanceWithinBracket(lanceDef, maxLanceValue))
        {
          randomlySelectedIndices.Add(randomLance);
        }
      }

      // The winner is recorded so the next Random choice picks a different lance.
      randomlySelectedIndices.Add(randomLance);


      Debug.Log("Choosing random lance: " + randomLance + " out of " + allLanceDefs.Count + ", lance chosen: " + allLanceDefs[randomLance].Description.Name);
      // SetLance shows the real lance and sets lastLanceId to its id. The three lines after it
      // hide the slots, mask the value and set lastLanceId back to Random, so Random stays the
      // saved choice while curLanceDef holds the real lance.
      SetLance(randomLance);
      SetRandomLanceOverlay(true);
      lanceValue.text = "¢??? M";
      lastLanceId = RANDOM_LANCE.Description.Id;
    }

    private void SetLance(int idx)
    {
      if (idx < 0 || idx >= allLanceDefs.Count)
      {
        return;
      }

      curLanceDef = allLanceDefs[idx];
      lastLanceId = curLanceDef.Description.Id;

      // Empties every slot first so slots the new lance does not use keep nothing from the
      // previous one.
      ClearLance();

      List<PilotDef> chosenPilots = new List<PilotDef>();

      for (int i = 0; i < curLanceDef.LanceUnits.Length; i++)
      {
        LanceDef.Unit unit = curLanceDef.LanceUnits[i];
        if (unit == null)
        {
          continue;
        }

        MechDef mechDef = GetMechDef(unit.unitId, unit.unitSimGameID);
        PilotDef pilotDef = null;
        if (!string.IsNullOrEmpty(unit.pilotId))
        {
          pilotDef = GetPilotDef(unit.pilotId);
        }
        else
        {
          // Units without a pilot id get a pilot by position: with 3 pilots, slot 0 gets pilot 1,
          // slot 1 gets pilot 2 and slot 2 gets pilot 0.
          pilotDef = allPilotDefs[(i + 1) % allPilotDefs.Count];
        }

        // Unit i always goes to slot i, so a skipped unit leaves its slot empty. Units are skipped
        // if their mech or pilot is not found, if they lie beyond maxUnits, or if their pilot is
        // already used.
        if (mechDef == null || pilotDef == null || i >= maxUnits || chosenPilots.Contains(pilotDef))
        {
          continue;
        }

        chosenPilots.Add(pilotDef);
        LanceLoadoutSlot slot = loadoutSlots[i];

        GameObject mechObj = dataManager.PooledInstantiate(MECH_SLOT_PREFAB, BattleTechResourceType.UIModulePrefabs);
        GameObject pilotObj = dataManager.PooledInstantiate(PILOT_SLOT_PREFAB, BattleTechResourceType.UIModulePrefabs);

        if (mechObj != null && pilotObj != null)
        {
          LanceLoadoutMechItem mechItem = mechObj.GetComponent<LanceLoadoutMechItem>();
          SGBarracksRosterSlot pilotItem = pilotObj.GetComponent<SGBarracksRosterSlot>();

          // Each slot gets a new Pilot with an id of the form "<lanceId>_pilot_<i>".
          Pilot pilot = new Pilot(pilotDef, string.Format("{0}_pilot_{1}", curLanceDef.Description.Id, i), true);

          slot.SetData(null, null, dataManager, false, false);
          mechItem.SetData(null, dataManager, mechDef, false, false);
          mechItem.mechElement.ShowStockIcon(!mechDef.MechTags.Contains("unit_custom")); // shows custom unit logo
          pilotItem.InitNoDrag(pilot, null, null, false, false, false);
          slot.SetLockedData(mechItem, pilotItem, false);

          mechItem.SetInteractable(true);
          pilotItem.SetInteractable(true);
        }
      }

      // The value is recomputed after the slots are filled and before listeners are told about the
      // change.
      RefreshLanceValue();

      if (OnLanceChanged != null)
      {
        OnLanceChanged(curLanceDef);
      }
      else
      {
        Debug.LogWarning("OnLanceChanged not set");
      }
    }

    /// <summary>
    /// Also hides the Random overlay, which is why SetRandomLance shows it again after SetLance.
    /// </summary>
    private void ClearLance()
    {
      SetRandomLanceOverlay(false);
      for (int i = 0; i < loadoutSlots.Length; i++)
      {
        loadoutSlots[i].SetData(null, null, dataManager, false, false);
      }
    }

    /// <summary>
    /// Checks only the first maxUnits slots. A slot with a mech but no pilot, or the reverse, fails
    /// at once. At least one full slot is needed, every mech must lack "unit_custom" when
    /// stockMechsOnly is set, and all maxUnits slots must be full unless uneven lances are allowed.
    /// For example, 3 of 4 slots filled with uneven lances off fails.
    /// </summary>
    public bool LanceValid
    {
      get
      {
        int filled = 0;
        int stockMechCount = 0;
        for (int i = 0; i < maxUnits; i++)
        {
          LanceLoadoutSlot lanceLoadoutSlot = loadoutSlots[i];
          if (lanceLoadoutSlot.SelectedMech != null && lanceLoadoutSlot.SelectedPilot == null ||
              lanceLoadoutSlot.SelectedMech == null && lanceLoadoutSlot.SelectedPilot != null)
          {
            return false;
          }
          if (lanceLoadoutSlot.SelectedMech != null && lanceLoadoutSlot.SelectedPilot != null)
          {
            filled++;
          }
          if (lanceLoadoutSlot.SelectedMech != null && !lanceLoadoutSlot.SelectedMech.MechDef.MechTags.Contains("unit_custom"))
          {
            stockMechCount++;
          }
        }

        if (filled < 1)
        {
          return false;
        }

        if (stockMechsOnly && stockMechCount < filled)
        {
          return false;
        }

        if (!allowUnevenLances && filled < maxUnits)
        {
          return false;
        }

        // Uses the total cached by the last RefreshLanceValue call rather than summing the slots
        // again.
        if (maxLanceValue >= 0 && currentLanceValue > maxLanceValue)
        {
          return false;
        }

        return true;
      }
    }

    /// <summary>
    /// Swaps the slots for the overlay. The edit button is screen-disabled while Random is shown,
    /// since there is no fixed lance to edit.
    /// </summary>
    public void SetRandomLanceOverlay(bool shouldShow)
    {
      randomLanceOverlay.SetActive(shouldShow);
      foreach (LanceLoadoutSlot lanceLoadoutSlot in loadoutSlots)
      {
        lanceLoadoutSlot.gameObject.SetActive(!shouldShow);
      }

      editLanceBtn.SetState((shouldShow ? ButtonState.ScreenDisabled : ButtonState.Normal));
    }

    public void SetLobbyNotLiveOverlay(bool shouldShow)
    {
      lobbyNotLiveOverlay.SetActive(shouldShow);
      foreach (LanceLoadoutSlot lanceLoadoutSlot in loadoutSlots)
      {
        lanceLoadoutSlot.gameObject.SetActive(!shouldShow);
      }

      // When the lobby overlay hides, the Random overlay is restored from lastLanceId, which also
      // shows the slots again when Random is not chosen.
      if (!shouldShow)
      {
        SetRandomLanceOverlay(lastLanceId == RANDOM_LANCE.Description.Id);
      }
    }

    /// <summary>
    /// Three cases: with no current lance a new id and default name are used; a custom lance keeps
    /// its id, so saving replaces it; any other lance, Last Used included, is copied under a new
    /// id. The configurator is seeded from the current slots and limited to stock mechs when
    /// stockMechsOnly is set.
    /// </summary>
    public void OnEditLance()
    {
      LC = uiManager.GetOrCreateUIModule<LanceConfiguratorPanel>();

      // Setup editing an existing lance (replacing the original lance on save), or a new one
      string lanceEditName = string.Empty;
      if (curLanceDef == null)
      {
        lanceEditName = "New Custom Lance";
        editLanceId = GenerateLanceID();
      }
      else if (curLanceDef.LanceTags.Contains("lance_type_custom"))
      {
        lanceEditName = curLanceDef.Description.Name;
        editLanceId = curLanceDef.Description.Id;
      }
      else
      {
        lanceEditName = string.Format("{0} - Copy", curLanceDef.Description.Name);
        editLanceId = GenerateLanceID();
      }

      LC.SetData(null, null, "bf40fd39-ccf9-47c4-94a6-061809681140", stockMechsOnly ? stockMechDefs : allMechDefs, allPilots,
          allowUnevenLances, true,
          maxLanceValue, maxUnits, true, null, GenerateLanceConfigurationFromSelectedLance(), lanceEditName, OnLanceConfiguratorConfirm, OnLanceConfiguratorCancel);
    }

    /// <summary>
    /// Collects only slots holding both a mech and a pilot, under the same fixed team id that
    /// OnEditLance passes to the configurator rather than playerGUID.
    /// </summary>
    private LanceConfiguration GenerateLanceConfigurationFromSelectedLance()
    {
      LanceConfiguration lanceConfiguration = new LanceConfiguration();

      for (int i = 0; i < loadoutSlots.Length; i++)
      {
        LanceLoadoutSlot lanceLoadoutSlot = loadoutSlots[i];
        MechDef mechDef = null;
        PilotDef pilotDef = null;
        if (lanceLoadoutSlot.SelectedMech != null)
        {
          mechDef = lanceLoadoutSlot.SelectedMech.MechDef;
        }
        if (lanceLoadoutSlot.SelectedPilot != null)
        {
          pilotDef = lanceLoadoutSlot.SelectedPilot.Pilot.pilotDef;
        }
        if (mechDef != null && pilotDef != null)
        {
          lanceConfiguration.AddUnit("bf40fd39-ccf9-47c4-94a6-061809681140", mechDef, pilotDef);
        }
      }

      return lanceConfiguration;
    }

    private string GenerateLanceID()
    {
      // Gives ids of the form "lancedef_CUSTOM_" followed by a new GUID, so copies never collide
      // with the lance they came from.
      return string.Format("lancedef_CUSTOM_{0}", Guid.NewGuid().ToString());
    }

    /// <summary>
    /// Replaces every tag with the custom, release and skirmish tags plus a bracket tag derived
    /// from the lance's cost.
    /// </summary>
    private void SetCustomLanceTags(LanceDef lance)
    {
      // Ensure that tags are cleared and only correct custom tags are present
      lance.LanceTags.Clear();
      List<string> tags = new List<string>();
      tags.Add("lance_type_custom");
      tags.Add("lance_release");
      tags.Add("lance_bracket_skirmish");
      tags.Add(MechValidationRules.GetLanceBracketTag(lance.Description.Cost));
      lance.LanceTags.AddRange(tags);
    }

    public void OnLanceConfiguratorConfirm()
    {
      // As lance is configured, the player pool and custom lances are saved to ensure that mechs arent locked into
      // the same state they were in from the last time the lance was saved, but the user configured a lance with them
      // differently in a separate save
      LanceDef laceDef = LC.CreateLanceDef(editLanceId);
      // Needs LC to still be open, since the configurator builds the LanceDef under editLanceId.
      SaveLance(laceDef);

      // Select the newly created lance in the dropdown
      RefreshLanceList();
      for (int i = 0; i < allLanceDefs.Count; i++)
      {
        LanceDef lanceDef = allLanceDefs[i];
        if (lanceDef.Description.Id == editLanceId)
        {
          lanceDropdown.SetSelectedItem(i);
          break;
        }
      }

      // Closes the configurator only after the new lance is selected.
      OnLanceConfiguratorCancel();
    }

    public void OnLanceConfiguratorCancel()
    {
      // Fixes issue where if the user leaves the game without cancelling the Configurator open, it can end up being
      // a null ref when the player rejoins and cancels
      if (LC == null)
      {
        return;
      }

      // Nulling after Pool means a second cancel returns early instead of pooling again.
      LC.Pool();
      LC = null;
    }

    private void SaveLance(LanceDef lanceToSave, bool applySave = true)
    {
      // The old entry is removed without writing settings, so the replacement leads to a single
      // save.
      DeleteLance(lanceToSave.Description.Id, false);
      ActiveOrDefaultSettings.CloudSettings.customUnitsAndLances.AddOrUpdateLanceDef(lanceToSave);
      if (applySave)
      {
        ActiveOrDefaultSettings.SaveUserSettings();
      }
    }

    private bool DeleteLance(string lanceId, bool applySave = true)
    {
      bool result = ActiveOrDefaultSettings.CloudSettings.customUnitsAndLances.RemoveLanceDef(lanceId);
      // Writes settings only if an entry was actually removed.
      if (result && applySave)
      {
        ActiveOrDefaultSettings.SaveUserSettings();
      }
      return result;
    }

    /// <summary>
    /// Linear search returning the first mech whose id matches. A non-empty uniqueID also requires
    /// the mech GUID to match, and stock mechs are found before custom ones.
    /// </summary>
    private MechDef GetMechDef(string mechID, string uniqueID = null)
    {
      if (allMechDefs == null)
      {
        return null;
      }
      for (int i = 0; i < allMechDefs.Count; i++)
      {
        MechDef mechDef = allMechDefs[i];
        if (mechDef != null && string.Compare(mechID, mechDef.Description.Id) == 0)
        {
          if (string.IsNullOrEmpty(uniqueID) || string.Compare(uniqueID, mechDef.GUID) == 0)
          {
            return mechDef;
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Returns the first pilot with a matching id, or null when none matches or SetData has not
    /// run.
    /// </summary>
    private PilotDef GetPilotDef(string id)
    {
      if (allPilotDefs == null)
      {
        return null;
      }
      for (int i = 0; i < allPilotDefs.Count; i++)
      {
        if (allPilotDefs[i] != null && string.Compare(id, allPilotDefs[i].Description.Id) == 0)
        {
          return allPilotDefs[i];
        }
      }

      return null;
    }

    /// <summary>
    /// Null entries are logged and skipped, so the result can be shorter than the input.
    /// unitSimGameID is not copied.
    /// </summary>
    private List<LanceDef.Unit> GetUnitDefList(SpawnableUnit[] units)
    {
      List<LanceDef.Unit> list = new List<LanceDef.Unit>();
      for (int i = 0; i < units.Length; i++)
      {
        if (units[i] != null)
        {
          LanceDef.Unit unit = new LanceDef.Unit
          {
            unitType = units[i].unitType,
            unitId = units[i].UnitId,
            pilotId = units[i].PilotId
          };
          list.Add(unit);
        }
        else
        {
          Debug.LogError("Error: null entry in GetUnitDefList");
        }
      }
      return list;
    }

    public void LockMenu(bool shouldLock)
    {
      // Locking disables the button. Unlocking restores ScreenDisabled while the Random overlay is
      // showing, as SetRandomLanceOverlay does, and Normal otherwise.
      editLanceBtn.SetState((shouldLock ? ButtonState.Disabled :
                              (randomLanceOverlay.activeInHierarchy ? 
                               ButtonState.ScreenDisabled :
                               ButtonState.Normal)));
      unavailableOverlay.SetActive(shouldLock);
    }

    /// <summary>
    /// Collects every slot holding both a mech and a pilot under this player's GUID, for the lobby
    /// to send or store.
    /// </summary>
    public LanceConfiguration GetLanceConfiguration()
    {
      LanceConfiguration lanceConfiguration = new LanceConfiguration();

      for (int i = 0; i < loadoutSlots.Length; i++)
      {
        LanceLoadoutSlot lanceLoadoutSlot = loadoutSlots[i];
        MechDef mechDef = null;
        PilotDef pilotDef = null;
        if (lanceLoadoutSlot.SelectedMech != null)
        {
          mechDef = lanceLoadoutSlot.SelectedMech.MechDef;
        }
        if (lanceLoadoutSlot.SelectedPilot != null)
        {
          pilotDef = lanceLoadoutSlot.SelectedPilot.Pilot.pilotDef;
        }
        if (mechDef != null && pilotDef != null)
        {
          lanceConfiguration.AddUnit(playerGUID, mechDef, pilotDef);
        }
      }

      return lanceConfiguration;
    }
    
    public override void OnPooled()
    {
      // Empties the slots and drops the icon sprite before base pooling, so a reused panel starts
      // blank.
      ClearLance();
      lanceIcon.sprite = null;
      base.OnPooled();
    }

    public bool anyOpenDropdowns
    {
      get {
        // True while the lance dropdown list is open.
        return lanceDropdown.DropdownVisible;
      }
    }

    public void HideAllDropdowns()
    {
      lanceDropdown.HideDropdown();
    }
  }
}
