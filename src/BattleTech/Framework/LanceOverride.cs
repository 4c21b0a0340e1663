/*
 * Holds the contract's settings for one lance spawner and turns them into concrete lance and unit
 * choices. The constructor creates one UnitSpawnPointOverride per spawn point of the spawner, in
 * order, and that index later pairs each slot with the lance def's unit at the same index.
 * RunMadLibs prepares the tag sets, and GenerateLance fills selectedLanceDefId,
 * selectedLanceDifficulty and each slot. ApplyContractOverride then writes the results onto the
 * spawner and spawn points it finds by GUID. ValidateLancesAndUnits and GetSelectedUnitData report
 * on the current state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BattleTech.Common;
using BattleTech.Data;
using fastJSON;
using ZENVORIA.Collections;
using ZENVORIA.Logging;

namespace BattleTech.Framework
{
    /// <summary>
    /// The contract's choice for one lance spawner: a lance def (by id, or "Tagged" to let the
    /// metadata database pick one by tags) and per spawn point the unit and pilot
    /// (UnitSpawnPointOverride). GenerateLance resolves the choices; ApplyContractOverride writes
    /// them onto the encounter's spawners.
    /// </summary>
    [Serializable]
    public class LanceOverride : ICopyable<LanceOverride>
    {
        /// <summary>
        /// These lanceDefId values have special meaning: Tagged chooses a lance def by tags at
        /// generation, while Manual leaves the units as set per slot and skips the lance def
        /// lookup.
        /// </summary>
        public const string LanceDef_Tagged = "Tagged";
        public const string LanceDef_Manual = "Manual";

        [NonSerialized]
        [JsonIgnore]
        private static readonly ILog logger = Logger.GetLogger("EncounterLogic.ContractOverride");

        public string name = string.Empty;
        public LanceSpawnerRef lanceSpawner = new LanceSpawnerRef();
        public string lanceDefId = LanceDef_Manual;
        public TagSet lanceTagSet = new TagSet();
        public TagSet lanceExcludedTagSet = new TagSet();
        public List<UnitSpawnPointOverride> unitSpawnPointOverrideList = new List<UnitSpawnPointOverride>();
        /// <summary>
        /// Filled by GenerateLance, while lanceDefId stays as configured, so generation can run
        /// again from the same settings.
        /// </summary>
        public string selectedLanceDefId = string.Empty;
        public int selectedLanceDifficulty;

        public LanceOverride()
        {
        }

        public LanceOverride(LanceSpawnerGameLogic lanceSpawnerGameLogic)
        {
            // The spawner is kept as a GUID reference, and its name labels the log lines and
            // reports.
            this.lanceSpawner = new LanceSpawnerRef(lanceSpawnerGameLogic);
            this.name = lanceSpawnerGameLogic.name;
            UnitSpawnPointGameLogic[] points = lanceSpawnerGameLogic.unitSpawnPointGameLogicList;
            for (int i = 0; i < points.Length; i++)
            {
                this.unitSpawnPointOverrideList.Add(new UnitSpawnPointOverride(points[i]));
            }
        }

        public bool IsTagged
        {
            get { return this.lanceDefId == LanceDef_Tagged; }
        }

        public void RunMadLibs(Contract contract)
        {
            contract.RunMadLib(this.lanceTagSet);
            contract.RunMadLib(this.lanceExcludedTagSet);
            for (int i = 0; i < this.unitSpawnPointOverrideList.Count; i++)
            {
                this.unitSpawnPointOverrideList[i].RunMadLib(contract);
            }
        }

        /// <summary>
        /// Picks the lance def (by tags when tagged), fills the units that take theirs from the
        /// lance, then resolves every unit slot.
        /// </summary>
        public void GenerateLance(DataManager dataManager, int contractDifficulty)
        {
            // Starts from the configured id on every call, so a previous selection never carries
            // over.
            this.selectedLanceDefId = this.lanceDefId;
            if (this.IsTagged)
            {
                using (MetadataDatabase mdd = new MetadataDatabase())
                {
                    List<LanceDef_MDD> lanceDefs = mdd.GetMatchingLanceDefs(this.lanceTagSet, this.lanceExcludedTagSet);
                    if (lanceDefs.Count > 0)
                    {
                        // Shuffling and then taking the first entry picks one of the matching
                        // lance defs at random.
                        Utilities.Shuffle<LanceDef_MDD>(lanceDefs);
                        this.selectedLanceDefId = lanceDefs[0].LanceDefID;
                    }
                    else
                    {
                        logger.LogError(string.Format("{0}: no lance matches tags [{1}] excluding [{2}]", this.name, this.lanceTagSet, this.lanceExcludedTagSet));
                        // With no match the lance falls back to Manual, so the slots keep their
                        // own settings and no lance def is looked up.
                        this.selectedLanceDefId = LanceDef_Manual;
                    }
                }
            }
            LanceDef lanceDef = null;
            if (!string.IsNullOrEmpty(this.selectedLanceDefId) && this.selectedLanceDefId != LanceDef_Manual)
            {
                // If no def is found, lanceDef is null and the inheritance block below is skipped.
                dataManager.LanceDefs.TryGet(this.selectedLanceDefId, out lanceDef);
            }
            if (lanceDef != null)
            {
                // selectedLanceDifficulty is set only when a def is found; otherwise it keeps its
                // earlier value.
                this.selectedLanceDifficulty = lanceDef.Difficulty;
                for (int i = 0; i < this.unitSpawnPointOverrideList.Count; i++)
                {
                    UnitSpawnPointOverride unit = this.unitSpawnPointOverrideList[i];
                    // Only slots that take something from the lance are touched; the rest keep
                    // their own unit and pilot.
                    if (!unit.DoesInheritLance)
                    {
                        continue;
                    }
                    // Slots pair with lance units by position, so slot i reads LanceUnits[i].
                    // Example: a four-slot spawner with a three-unit def fills slots 0 to 2 here
                    // and sends slot 3 to the else branch.
                    if (i < lanceDef.LanceUnits.Length)
                    {
                        LanceDef.Unit lanceUnit = lanceDef.LanceUnits[i];
                        if (unit.DoesUnitInheritLance)
                        {
                            unit.unitType = lanceUnit.unitType;
                            unit.unitDefId = lanceUnit.unitId;
                            // New TagSet objects are built from the lance unit's sets, so the slot
                            // does not hold the lance def's own TagSet instances.
                            unit.unitTagSet = new TagSet(lanceUnit.unitTagSet);
                            unit.unitExcludedTagSet = new TagSet(lanceUnit.excludedUnitTagSet);
                        }
                        if (unit.DoesPilotInheritLance)
                        {
                            unit.pilotDefId = lanceUnit.pilotId;
                            unit.pilotTagSet = new TagSet(lanceUnit.pilotTagSet);
                            unit.pilotExcludedTagSet = new TagSet(lanceUnit.excludedPilotTagSet);
                        }
                    }
                    else
                    {
                        if (unit.DoesUnitInheritLance)
                        {
                            // Slots beyond the lance def's units get no unit and the default
                            // pilot.
                            unit.unitDefId = UnitSpawnPointGameLogic.MechDef_None;
                        }
                        if (unit.DoesPilotInheritLance)
                        {
                            unit.pilotDefId = UnitSpawnPointGameLogic.PilotDef_Default;
                        }
                    }
                }
            }
            // Units receive the found def's own id, or, when no def was found, the selected id,
            // which may be Manual or an unknown id.
            string lanceDefIdForUnits = lanceDef != null ? lanceDef.Description.Id : this.selectedLanceDefId;
            for (int i = 0; i < this.unitSpawnPointOverrideList.Count; i++)
            {
                // Every slot is generated here, whether it inherits from the lance or not.
                this.unitSpawnPointOverrideList[i].GenerateUnit(dataManager, contractDifficulty, this.name, lanceDefIdForUnits, i);
            }
        }

        public void ApplyContractOverride(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary, bool fromEditorApplyButton)
        {
            LanceSpawnerGameLogic spawner = ContractOverride.SafeGetEncounterObjectByGuid<LanceSpawnerGameLogic>(encounterObjectDictionary, this.lanceSpawner.EncounterObjectGuid, "Lance Spawner: " + this.name);
            if (spawner == null)
            {
                ContractOverride.ShowMissingContractElementWarning("Lance Spawner", this.name, this.lanceSpawner.EncounterObjectGuid);
                // When the spawner is missing, the warning is shown and none of the unit overrides
                // are applied.
                return;
            }
            // The editor apply button writes the configured id, for example Tagged, onto the
            // spawner; otherwise the id resolved by GenerateLance is written.
            spawner.lanceDefId = fromEditorApplyButton ? this.lanceDefId : this.selectedLanceDefId;
            spawner.lanceDifficulty = this.selectedLanceDifficulty;
            for (int i = 0; i < this.unitSpawnPointOverrideList.Count; i++)
            {
                this.unitSpawnPointOverrideList[i].ApplyContractOverride(encounterObjectDictionary, this.name, i, fromEditorApplyButton);
            }
        }

        public LanceOverrideValidationResult ValidateLancesAndUnits()
        {
            LanceOverrideValidationResult result = new LanceOverrideValidationResult();
            result.lanceName = this.name;
            result.originalLanceDefId = this.lanceDefId;
            result.taggedLance = this.IsTagged;
            result.selectedLanceDefId = this.selectedLanceDefId;
            LanceDef lanceDef = new LanceDef();
            for (int i = 0; i < this.unitSpawnPointOverrideList.Count; i++)
            {
                result.unitResultList.Add(this.unitSpawnPointOverrideList[i].ValidateLancesAndUnits(lanceDef, this.name, i));
            }
            return result;
        }

        internal int GetSelectedUnitData(StringBuilder stringBuilder, int indentLevel)
        {
            ContractOverride.AppendLabeledLine(stringBuilder, "Lance", this.name, indentLevel);
            // The details of this lance are written one level deeper than its label.
            indentLevel += 1;
            ContractOverride.AppendLabeledLine(stringBuilder, "Configured Lance Def Id", this.lanceDefId, indentLevel);
            if (this.IsTagged)
            {
                ContractOverride.AppendLabeledLine(stringBuilder, "Tags", this.lanceTagSet.ToString(), indentLevel);
                ContractOverride.AppendLabeledLine(stringBuilder, "Excluded Tags", this.lanceExcludedTagSet.ToString(), indentLevel);
            }
            ContractOverride.AppendLabeledLine(stringBuilder, "Selected Lance Def Id", this.selectedLanceDefId, indentLevel);
            int lanceCost = 0;
            for (int i = 0; i < this.unitSpawnPointOverrideList.Count; i++)
            {
                // Each slot writes its own lines and returns its cost, and the costs are summed
                // here. Example: slot costs of 1000, 2000 and 0 give 3000, written with the N
                // format, which adds group separators and decimals per the current culture.
                lanceCost += this.unitSpawnPointOverrideList[i].GetSelectedUnitData(stringBuilder, indentLevel, i);
            }
            ContractOverride.AppendLabeledLine(stringBuilder, "Lance Cost", lanceCost.ToString("N"), indentLevel);
            return lanceCost;
        }

        public LanceOverride Copy()
        {
            // Both tag sets are built anew and the slot list goes through CopyList. However,
            // lanceSpawner is the same LanceSpawnerRef instance in both objects, so changing its
            // GUID on one changes it on the other.
            LanceOverride copy = new LanceOverride()
            {
                name = this.name,
                lanceSpawner = this.lanceSpawner,
                lanceDefId = this.lanceDefId,
                lanceTagSet = new TagSet(this.lanceTagSet),
                lanceExcludedTagSet = new TagSet(this.lanceExcludedTagSet),
                selectedLanceDefId = this.selectedLanceDefId,
                selectedLanceDifficulty = this.selectedLanceDifficulty,
                unitSpawnPointOverrideList = Utilities.CopyUtils.CopyList<UnitSpawnPointOverride>(this.unitSpawnPointOverrideList)
            };
            return copy;
        }
    }
}
