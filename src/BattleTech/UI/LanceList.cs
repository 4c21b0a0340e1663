/*
 * Drives one lance panel in which a preset lance is picked from a dropdown and its mechs and
 * pilots are shown in a fixed list of slots, with a running value total checked against an
 * optional cap. Init must run first: it stores the available mechs and pilots, may insert a "Last
 * Used" entry built from a previous configuration, fills the dropdown and then applies the initial
 * lance. Dropdown changes go to OnLanceSelected, which either draws a random preset or calls
 * SetLance, and SetLance clears and refills the slots. Each slot is initialised with callbacks
 * back into this list, so a slot click runs through SetSelected and then on to the mech or pilot
 * callback given to Init. The slots, the lance list, the selected slot and the random-pick history
 * are shared state that all of these steps read and change.
 */
using System;
using System.Collections.Generic;
using TMPro;

namespace BattleTech.UI
{
    public class LanceList : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// The order matters here. The preset list is copied before the "Last Used" entry is
        /// inserted, and the dropdown is filled only after that insert, so each dropdown index
        /// equals its lanceDefs index. The initial lance is applied before the selection callbacks
        /// are stored.
        /// </summary>
        public void Init(LanceConfigurator LC, string title, LanceConfiguration lastLanceConfiguration, List<LanceDef> lances, List<MechDef> mechs, List<PilotDef> pilots, int maxUnits, bool isLeft = true, OnLanceListSlotSelected mechCB = null, OnLanceListSlotSelected pilotCB = null, bool useMaxValue = false, int maxValue = 0, int initialLance = 0)
        {
            this.LC = LC;
            this.title = title;
            this.curLanceIndex = initialLance;
            this.maxUnits = maxUnits;
            this.locked = false;
            SetRandomLanceOverlay(false);
            this.availableMechs = mechs;
            this.availablePilots = pilots;
            // The copy means that inserting the "Last Used" entry leaves the caller's list
            // unchanged.
            this.lanceDefs = new List<LanceDef>(lances);
            if (lastLanceConfiguration != null)
            {
                LoadPreviousLance(lastLanceConfiguration);
            }
            PopulateDropdown(this.lanceDefs);
            this.lanceDropdown.value = initialLance;
            this.SetMaxValue(useMaxValue, maxValue);
            // The history holds indices into lanceDefs, and the list has just been rebuilt, so old
            // entries no longer match it.
            this.randomlySelectedIndices.Clear();
            
            // In the code shown, the flag is reset only in OnPooled. While it is set, the initial
            // lance is not applied and the slots keep whatever they held before.
            if (!defaultLanceChanged)
            {
                this.lanceDropdown.value = initialLance;
                this.OnLanceSelected(initialLance);
            }
            this.onMechSelectedCB = mechCB;
            this.onPilotSelectedCB = pilotCB;
            base.gameObject.SetActive(true);
        }

        /// <summary>
        /// Clearing the flag makes the next Init apply its initial lance again.
        /// </summary>
        public void OnPooled()
        {
            defaultLanceChanged = false;
        }

        /// <summary>
        /// A configuration with a single lance is read with an empty key. Otherwise the key depends
        /// on the panel title, and any title other than the two listed leaves the unit list empty.
        /// The result is inserted at index 1, so entry 0 stays first and the other presets move
        /// down one place. For example, [X, A, B] becomes [X, Last Used, A, B].
        /// </summary>
        public void LoadPreviousLance(LanceConfiguration config)
	    {

			List<LanceDef.Unit> mostRecentLance = new List<LanceDef.Unit>();
		    if (config.Lances.Count == 1 )
		    {
			    mostRecentLance = GetUnitDefList(config.GetLanceUnits(string.Empty));
		    }
		    else
		    {
			    switch (title)
			    {
					case "Player Lance":
						mostRecentLance = GetUnitDefList(config.GetLanceUnits("bf40fd39-ccf9-47c4-94a6-061809681140"));
					    break;
					case "AI Lance":
						mostRecentLance = GetUnitDefList(config.GetLanceUnits("757173dd-b4e1-4bb5-9bee-d78e623cc867"));
					    break;
				}
		    }
			
			if (mostRecentLance != null)
			{
				
				var lastLance = new LanceDef(new DescriptionDef("Moo", "Last Used", string.Empty, string.Empty, 0, 0f, false, string.Empty, string.Empty, string.Empty),0, new ZENVORIA.Collections.TagSet(), mostRecentLance.ToArray());
				this.lanceDefs.Insert(1, lastLance);
			}
			
		}

        /// <summary>
        /// A slot that holds only a mech or only a pilot makes the lance invalid. At least one full
        /// slot is needed, and four are needed when uneven lances are off. For example, three full
        /// slots with useUnevenLances false gives false. The last check also refreshes the value
        /// display.
        /// </summary>
        public bool Valid()
        {
            int fullSlots = 0;
            for (int i = 0; i < this.maxUnits; i++)
            {
                LanceFullSlot lanceFullSlot = this.curMechs[i];
                if ((lanceFullSlot.Mech != null && lanceFullSlot.Pilot == null) || (lanceFullSlot.Mech == null && lanceFullSlot.Pilot != null))
                {
                    return false;
                }
                if (lanceFullSlot.Mech != null && lanceFullSlot.Pilot != null)
                {
                    fullSlots++;
                }
            }
            if (fullSlots < 1)
            {
                return false;
            }
	        if (this.LC.useUnevenLances == false && fullSlots < 4)
	        {
		        return false;
	        }
            this.GetLanceValues();
            return !this.usingMaxValue || this.curLanceValue <= this.maxLanceValue;
        }

        /// <summary>
        /// Without a cap, the max label and the divider are hidden. The total is recomputed so that
        /// its colour matches the new cap.
        /// </summary>
        public void SetMaxValue(bool useMaxValue, int maxValue)
        {
            this.usingMaxValue = useMaxValue;
            this.maxLanceValue = maxValue;
            this.SetValue(this.maxVal, maxValue);
            this.maxVal.gameObject.SetActive(useMaxValue);
            this.valueDivider.SetActive(useMaxValue);
            this.GetLanceValues();
        }

        private void SetValue(TextMeshProUGUI text, int value)
        {
	        // This value is shown as "UNLIMITED" instead of a number.
	        if (value == 999999999)
	        {
		        text.text = "UNLIMITED"; 
				
	        }
	        else
	        {
				// Two commas scale the value down by a million. For example, 2500000 is shown as
				// "2.5M".
				text.text = value.ToString("0,,.0M");
	        }
           
        }

        /// <summary>
        /// Old listeners are removed first, so repeated calls do not add the handler twice. Options
        /// are added in list order, which keeps dropdown indices aligned with lanceDefs.
        /// </summary>
        public void PopulateDropdown(List<LanceDef> lances)
        {
            this.lanceDropdown.ClearOptions();
            this.lanceDropdown.onValueChanged.RemoveAllListeners();
            this.lanceDropdown.onValueChanged.AddListener(new UnityEngine.Events.UnityAction<int>(this.OnLanceSelected));
            List<string> optionNames = new List<string>();
            if (lances != null)
            {
                foreach (LanceDef lanceDef in lances)
                {
                    optionNames.Add(lanceDef.Description.Name);
                }
            }
            else
            {
                optionNames.Add("No Preset Lances");
            }
            this.lanceDropdown.AddOptions(optionNames);
        }

        /// <summary>
        /// The total sums the value of the first maxUnits slots only and updates the label. The
        /// label turns red and false is returned only when a cap is in use and the total is above
        /// it. For example, a cap of 10000000 with slots worth 12000000 shows "12.0M" in red.
        /// </summary>
        public bool GetLanceValues()
        {
            this.curLanceValue = 0;
            for (int i = 0; i < this.maxUnits; i++)
            {
                LanceFullSlot lanceFullSlot = this.curMechs[i];
                this.curLanceValue += lanceFullSlot.GetMechValue();
            }
            this.SetValue(this.currentVal, this.curLanceValue);
            if (!this.usingMaxValue || this.curLanceValue <= this.maxLanceValue)
            {
                this.currentVal.color = UnityEngine.Color.white;
                return true;
            }
            this.currentVal.color = UnityEngine.Color.red;
            return false;
        }

        private void OnLanceSelected(int index)
        {
            if (this.lanceDefs == null)
            {
                return;
            }
            if (index < 0 || index >= this.lanceDefs.Count)
            {
                return;
            }
            this.curLanceDef = this.lanceDefs[index];
            // This is a reference comparison, so only the shared static instance starts a random
            // pick.
            if (this.curLanceDef == LanceList.RANDOM_LANCE)
            {
                this.SetRandomLance();
                return;
            }
            this.SetLance(index);
        }

        private void SetRandomLance()
        {
            // Once the history holds Count - 1 entries, every non-random entry has been used or
            // rejected, so the history starts over.
            if (this.randomlySelectedIndices.Count >= this.lanceDefs.Count - 1)
            {
                this.randomlySelectedIndices.Clear();
            }
            int randomIndex = this.lanceDefs.IndexOf(LanceList.RANDOM_LANCE);
            int chosenIndex = randomIndex;
            bool historyReset = false;
            // chosenIndex starts equal to the random entry's index, so the loop always draws at
            // least once. It ends only on an index that is neither the random entry nor already
            // recorded.
            while (chosenIndex == randomIndex || this.randomlySelectedIndices.Contains(chosenIndex))
            {
                // The first time all entries are exhausted inside the loop, the history is cleared
                // and drawing continues. The second time, any index but the random entry's is taken.
                if (this.randomlySelectedIndices.Count >= this.lanceDefs.Count - 1)
                {
                    if (!historyReset)
                    {
                        UnityEngine.Debug.LogWarning("Random lance couldn't find any valid entries! Resetting.");
                        historyReset = true;
                        this.randomlySelectedIndices.Clear();
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("Random lance couldn't find any valid entries in the entire list! Picking one without constraints.");
                        // Range with int bounds excludes the upper bound, so this is any index
                        // from 0 to Count - 1 other than the random entry's.
                        chosenIndex = UnityEngine.Random.Range(0, this.lanceDefs.Count - 1);
                        if (chosenIndex >= randomIndex)
                        {
                            chosenIndex++;
                        }
                        break;
                    }
                }
                // A draw may hit the random entry itself or an index already in the history, and
                // in either case the loop draws again. A lance outside the bracket for
                // maxLanceValue is recorded, so it is not drawn again.
                chosenIndex = UnityEngine.Random.Range(0, this.lanceDefs.Count);
                LanceDef lanceDef = this.lanceDefs[chosenIndex];
                if (!this.LC.LanceWithinBracket(lanceDef, this.maxLanceValue))
                {
                    this.randomlySelectedIndices.Add(chosenIndex);
                }
            }
            // Recording the accepted index keeps it out of later random picks until the history is
            // cleared.
            this.randomlySelectedIndices.Add(chosenIndex);
            UnityEngine.Debug.Log(string.Concat(new object[]
            {
                "Choosing random lance: ",
                chosenIndex,
                " out of ",
                this.lanceDefs.Count,
                ", lance chosen: ",
                this.lanceDefs[chosenIndex].Description.Name
            }));
            // SetLance sets curLanceIndex to the chosen index, but the last line of this method
            // then overwrites it with 1. The value label is hidden behind "??? M" while the random
            // overlay is shown.
            this.SetLance(chosenIndex);
            this.SetRandomLanceOverlay(true);
            this.currentVal.text = "??? M";
            this.curLanceIndex = 1;
        }

        /// <summary>
        /// The slots are cleared first, and then slot i is filled from unit i of the chosen lance.
        /// A unit is skipped, leaving its slot empty, when its mech or pilot cannot be found, when
        /// its index is at or beyond maxUnits, or when its pilot is already in an earlier slot.
        /// Slots beyond maxUnits are hidden, and then the totals are refreshed and the configurator
        /// is notified.
        /// </summary>
        private void SetLance(int index)
        {
            curLanceDef = lanceDefs[index];
            curLanceIndex = index;
            ClearLance();

            List<PilotDef> addedPilots = new List<PilotDef>();
            for (int i = 0; i < curLanceDef.LanceUnits.Length; i++)
            {
                var unit = curLanceDef.LanceUnits[i];
                if (unit == null)
                    continue;

                // A mech must match the unit id, and it must also match the sim-game GUID when one
                // is given.
                var mechDef = GetMechDef(unit.unitId, unit.unitSimGameID);
                PilotDef pilotDef = null;
                if (!string.IsNullOrEmpty(unit.pilotId))
                {
                    pilotDef = GetPilotDef(unit.pilotId);
                }
                else
                {
                    // A unit without a pilot id takes an available pilot by position. For example,
                    // with three pilots, unit 0 gets pilot 1 and unit 2 gets pilot 0.
                    pilotDef = availablePilots[(i + 1) % availablePilots.Count];
                }

                if (mechDef == null || pilotDef == null || i >= maxUnits || addedPilots.Contains(pilotDef))
                    continue;

                addedPilots.Add(pilotDef);
                curMechs[i].Init(mechDef, pilotDef, this.LC, int.MaxValue, false, false, OnLanceMechSelected, OnLancePilotSelected);
            }

            for (int i = maxUnits; i < curMechs.Count; i++)
            {
                curMechs[i].gameObject.SetActive(false);
            }

            GetLanceValues();

            LC.OnValueChanged();
        }

        /// <summary>
        /// The ids in the first maxUnits slots are copied into the custom lance, with an empty
        /// string for an empty mech or pilot. When requested, the dropdown and the current index
        /// are moved to entry 0.
        /// </summary>
        public void RefreshCustomLance(bool refreshDropdown)
        {
            for (int i = 0; i < this.maxUnits; i++)
            {
                this.customLance.LanceUnits[i] = new LanceDef.Unit();
                this.customLance.LanceUnits[i].unitId = this.curMechs[i].Mech != null ? this.curMechs[i].Mech.Description.Id : string.Empty;
                this.customLance.LanceUnits[i].pilotId = this.curMechs[i].Pilot != null ? this.curMechs[i].Pilot.Description.Id : string.Empty;
            }
            if (refreshDropdown)
            {
                this.lanceDropdown.value = 0;
                this.curLanceIndex = 0;
            }
        }

        /// <summary>
        /// The caller's list is emptied, refilled with every available pilot and shuffled in place.
        /// </summary>
        private void GetRandomPilotDefList(List<PilotDef> list)
        {
            list.Clear();
            list.AddRange(this.availablePilots);
            Utilities.Shuffle<PilotDef>(list);
        }

        /// <summary>
        /// These are the mechs offered for the selected slot. Mechs in other slots are removed
        /// unless duplicates are allowed, and the selected slot's own mech stays in the list.
        /// Remove takes out one occurrence for each slot.
        /// </summary>
        public List<MechDef> GetAvailableMechs()
        {
            List<MechDef> mechs = new List<MechDef>(this.availableMechs);
            foreach (LanceFullSlot lanceFullSlot in this.curMechs)
            {
                if (!(lanceFullSlot == this.curMech))
                {
                    if (!(lanceFullSlot.Mech == null))
                    {
                        if (!this.LC.allowDuplicateMechs)
                        {
                            mechs.Remove(lanceFullSlot.Mech);
                        }
                    }
                }
            }
            return mechs;
        }

        /// <summary>
        /// Unlike mechs, a pilot held by any other slot is always removed from the list.
        /// </summary>
        public List<PilotDef> GetAvailablePilots()
        {
            List<PilotDef> pilots = new List<PilotDef>(this.availablePilots);
            foreach (LanceFullSlot lanceFullSlot in this.curMechs)
            {
                if (!(lanceFullSlot == this.curMech))
                {
                    if (!(lanceFullSlot.Pilot == null))
                    {
                        pilots.Remove(lanceFullSlot.Pilot);
                    }
                }
            }
            return pilots;
        }

        /// <summary>
        /// Every slot is reactivated, including those beyond maxUnits, and reset to empty with this
        /// list's callbacks. SetLance hides the extra slots again afterwards.
        /// </summary>
        private void ClearLance()
        {
            SetRandomLanceOverlay(false);
            for (int i = 0; i < this.curMechs.Count; i++)
            {
                this.curMechs[i].gameObject.SetActive(true);
                curMechs[i].Init(null, null, this.LC, int.MaxValue, false, false, OnLanceMechSelected, OnLancePilotSelected);
            }
        }

        /// <summary>
        /// Locking also makes SetSelected refuse any change, so slot clicks stop reaching the
        /// callbacks.
        /// </summary>
        public void SetLocked(bool val)
        {
            this.locked = val;
            this.lanceDropdown.interactable = !this.locked;
        }

        /// <summary>
        /// This returns true only when the list is unlocked and a different, non-null slot becomes
        /// selected. Passing null clears the selection and returns false. Clicking the already
        /// selected slot returns false, so the callbacks do not fire again.
        /// </summary>
        public bool SetSelected(LanceFullSlot val)
        {
            if (this.locked)
            {
                return false;
            }
            if (this.curMech == val)
            {
                return false;
            }
            if (this.curMech != null)
            {
                this.curMech.SetMechSelected(false);
                this.curMech.SetPilotSelected(false);
            }
            this.curMech = val;
            if (this.curMech == null)
            {
                return false;
            }
            this.curMech.SetMechSelected(true);
            return true;
        }

        private void SetRandomLanceOverlay(bool isRandom)
        {
            // The overlay flag is also passed to every slot, including hidden ones.
            this.randomLanceOverlay.SetActive(isRandom);
            foreach (LanceFullSlot lanceFullSlot in this.curMechs)
            {
                lanceFullSlot.SetRandomLanceData(isRandom);
            }
        }

        /// <summary>
        /// The random overlay is removed before the lock check, so it disappears even when the
        /// click is refused.
        /// </summary>
        private void OnLanceMechSelected(LanceFullSlot mech)
        {
            this.SetRandomLanceOverlay(false);
            if (this.SetSelected(mech))
            {
                if (this.onMechSelectedCB != null)
                {
                    this.onMechSelectedCB(mech, this);
                }
            }
        }

        private void OnLancePilotSelected(LanceFullSlot pilot)
        {
            this.SetRandomLanceOverlay(false);
            if (this.SetSelected(pilot))
            {
                if (this.onPilotSelectedCB != null)
                {
                    this.onPilotSelectedCB(pilot, this);
                }
            }
        }

        /// <summary>
        /// This is a linear search that returns the first match, or null.
        /// </summary>
        private MechDef GetMechDef(string mechID, string uniqueID = null)
        {
            if (this.availableMechs == null)
            {
                return null;
            }
            for (int i = 0; i < this.availableMechs.Count; i++)
            {
                MechDef mechDef = this.availableMechs[i];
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

        private PilotDef GetPilotDef(string id)
        {
            if (this.availablePilots == null)
            {
                return null;
            }
            for (int i = 0; i < this.availablePilots.Count; i++)
            {
                if (this.availablePilots[i] != null && string.Compare(id, this.availablePilots[i].Description.Id) == 0)
                {
                    return this.availablePilots[i];
                }
            }
            return null;
        }

	    /// <summary>
	    /// The unit type, unit id and pilot id are copied. Null entries are logged and skipped, so
	    /// the result can be shorter than the input.
	    /// </summary>
	    private List<LanceDef.Unit> GetUnitDefList(SpawnableUnit[] units)
	    {
		    List<LanceDef.Unit> unitList = new List<LanceDef.Unit>();
		    for(int i = 0; i < units.Length; i++)
		    {
			    if (units[i] != null)
			    {
				    LanceDef.Unit unit = new LanceDef.Unit();
				    unit.unitType = units[i].unitType;
				    unit.unitId = units[i].UnitId;
				    unit.pilotId = units[i].PilotId;
				    unitList.Add(unit);

			    }
			    else
			    {
				    UnityEngine.Debug.LogError("Error: null entry in GetUnitDefList");
			    }
		    }

		    return unitList;
	    }


        /// <summary>
        /// This returns the same instance that RefreshCustomLance writes into.
        /// </summary>
        public LanceDef CustomLance
        {
            get
            {
                return this.customLance;
            }
        }

        public List<LanceFullSlot> Mechs
        {
            get
            {
                return this.curMechs;
            }
        }

        [UnityEngine.SerializeField]
        private TextMeshProUGUI totalHeader;

        [UnityEngine.SerializeField]
        private TextMeshProUGUI currentVal;

        [UnityEngine.SerializeField]
        private TextMeshProUGUI maxVal;

        [UnityEngine.SerializeField]
        private UnityEngine.GameObject valueDivider;

        [UnityEngine.SerializeField]
        private TMPro.TMP_Dropdown lanceDropdown;

        [UnityEngine.SerializeField]
        private TextMeshProUGUI lanceDropdownLabel;

        /// <summary>
        /// Slot i shows unit i of the current lance, and only the first maxUnits slots are counted
        /// or validated.
        /// </summary>
        [UnityEngine.SerializeField]
        private List<LanceFullSlot> curMechs;

        [UnityEngine.SerializeField]
        private UnityEngine.GameObject randomLanceOverlay;

        private LanceConfigurator LC;

        private List<LanceDef> lanceDefs;

        private List<MechDef> availableMechs;

        private List<PilotDef> availablePilots;

        /// <summary>
        /// This is the slot picked by the last accepted click, or null when no slot is selected.
        /// </summary>
        private LanceFullSlot curMech;

        private LanceDef curLanceDef;

        private OnLanceListSlotSelected onMechSelectedCB;

        private OnLanceListSlotSelected onPilotSelectedCB;

        private bool usingMaxValue;

        public int curLanceValue;

        private int maxLanceValue;

        private int maxUnits;

        private bool locked;

        private string title;

        /// <summary>
        /// This is the index in lanceDefs of the applied lance; a random pick sets it to 1.
        /// </summary>
        public int curLanceIndex = -1;

        /// <summary>
        /// A shared sentinel with no units, recognised by reference in OnLanceSelected and found by
        /// IndexOf in SetRandomLance.
        /// </summary>
        public static readonly LanceDef RANDOM_LANCE = new LanceDef(new DescriptionDef(null, "Random", null, null, 0, 0f, false, string.Empty, string.Empty, string.Empty), 0, new ZENVORIA.Collections.TagSet(), null);

        /// <summary>
        /// The lance starts with four empty units, which RefreshCustomLance overwrites by index.
        /// </summary>
        private LanceDef customLance = new LanceDef(new DescriptionDef(), 0, new ZENVORIA.Collections.TagSet(), new LanceDef.Unit[]
        {
            new LanceDef.Unit(),
            new LanceDef.Unit(),
            new LanceDef.Unit(),
            new LanceDef.Unit()
        });

        /// <summary>
        /// These are indices already picked or rejected by the random draw, and the list is cleared
        /// once it covers every non-random entry.
        /// </summary>
        private List<int> randomlySelectedIndices = new List<int>();
        /// <summary>
        /// When set, Init keeps the current slots instead of applying the initial lance.
        /// </summary>
        public bool defaultLanceChanged = false;
    }
}
