/*
 * Describes what one unit spawn point should produce and turns that into concrete selected ids.
 * The configuration can be a fixed unit or pilot id, a random pick by tags, a None id, or values
 * inherited from the lance. GenerateUnit is the runtime path: it stores the DataManager, resolves
 * unit then pilot into the selected fields, queues both resources and processes the requests.
 * ValidateLancesAndUnits does a dry run against a chosen LanceDef into a result object instead.
 * ApplyContractOverride later copies configured or selected values onto the matching spawn point
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENVORIA.Logging;
using UnityEngine;
using BattleTech;
using BattleTech.Common;
using BattleTech.Data;
using BattleTech.UI;
using ZENVORIA.Collections;
using ZENVORIA.Extensions;
using fastJSON;

namespace BattleTech.Framework
{
	[Serializable]
	public class UnitSpawnPointOverride : ICopyable<UnitSpawnPointOverride>
	{
		[NonSerialized]
		[JsonIgnore]
		private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("EncounterLogic.ContractOverride");

		public string customUnitName;
		public string customHeraldryDefId;


		/// <summary>
		/// Identifies the scene spawn point by GUID; ApplyContractOverride uses it to find the
		/// object to write into.
		/// </summary>
		public UnitSpawnPointRef unitSpawnPoint = new UnitSpawnPointRef();
		public UnitType unitType;
		public string unitDefId;
        /// <summary>
        /// Include and exclude filters used only when the unit id is a Tagged marker; RunMadLib
        /// rewrites both through the contract.
        /// </summary>
        public TagSet unitTagSet = new TagSet(BattletechConstants.UnitTags);
        public TagSet unitExcludedTagSet = new TagSet(BattletechConstants.UnitTags);
        public TagSet spawnEffectTags = new TagSet(BattletechConstants.SpawnEffectTags);
		public string pilotDefId;
        [ReadOnly] public TagSet pilotTagSet = new TagSet(BattletechConstants.PilotTags);
        [ReadOnly] public TagSet pilotExcludedTagSet = new TagSet(BattletechConstants.PilotTags);

        /// <summary>
        /// Filled by RequestUnit or GenerateUnits and written to the spawn point by
        /// ApplyContractOverride, except when it is called from the editor apply button.
        /// </summary>
        [ReadOnly] public UnitType selectedUnitType;
        [ReadOnly] public string selectedUnitDefId;
        [ReadOnly] public string selectedPilotDefId;

        

		/// <summary>
		/// Accepted as an extra inherit-lance marker for both the unit id and the pilot id.
		/// </summary>
		[JsonIgnore]
		public static readonly string UseLance = "UseLance";

		// This is an empty tagset used with fallback unit selection.
		private static TagSet emptyTagSet = new TagSet();

		/// <summary>
		/// Tag searched by GetFallbackUnitList when a tagged unit query matches nothing; it is
		/// paired with the empty excluded set.
		/// </summary>
		[JsonIgnore]
		private static TagSet fallbackUnitTagSet = new TagSet(new string[]{ "unit_fallback" });




		/// <summary>
		/// Set by GenerateUnit; RequestUnit and RequestPilot call into it, so a DataManager must
		/// have been stored before either runs.
		/// </summary>
		private DataManager dataManager;

		public UnitSpawnPointOverride()
		{
			this.unitSpawnPoint = new UnitSpawnPointRef();
		}

		/// <summary>
		/// Points the spawn point reference at the given object; all other fields keep their
		/// initializers.
		/// </summary>
		public UnitSpawnPointOverride(UnitSpawnPointGameLogic unitSpawnPointGameLogic)
		{
			this.unitSpawnPoint = new UnitSpawnPointRef(unitSpawnPointGameLogic);
		}

		public class SelectedUnit
		{
			public string unitDefId;
			public UnitType unitType;

			public SelectedUnit() { }
		}

		/// <summary>
		/// True for a null or empty id as well as each unit type's None marker; GenerateUnit then
		/// requests nothing.
		/// </summary>
		public bool IsUnitDefNone
		{
			get { return string.IsNullOrEmpty(unitDefId) || unitDefId == UnitSpawnPointGameLogic.MechDef_None || unitDefId == UnitSpawnPointGameLogic.VehicleDef_None || unitDefId == UnitSpawnPointGameLogic.TurretDef_None; }
		}

		public bool IsUnitDefTagged
		{
			get { return unitDefId == UnitSpawnPointGameLogic.MechDef_Tagged || unitDefId == UnitSpawnPointGameLogic.VehicleDef_Tagged || unitDefId == UnitSpawnPointGameLogic.TurretDef_Tagged; }
		}

		/// <summary>
		/// Matches each unit type's InheritLance marker or the UseLance string.
		/// </summary>
		public bool DoesUnitInheritLance
		{
			get { return unitDefId == UnitSpawnPointGameLogic.MechDef_InheritLance || unitDefId == UnitSpawnPointGameLogic.VehicleDef_InheritLance || unitDefId == UnitSpawnPointGameLogic.TurretDef_InheritLance || unitDefId == UnitSpawnPointOverride.UseLance; }
		}

		public bool IsPilotDefTagged
		{
			get { return pilotDefId == UnitSpawnPointGameLogic.PilotDef_Tagged; }
		}

		public bool DoesPilotInheritLance
		{
			get { return pilotDefId == UnitSpawnPointGameLogic.PilotDef_InheritLance || pilotDefId == UnitSpawnPointOverride.UseLance; }
		}

		/// <summary>
		/// True when either the unit or the pilot inherits from the lance.
		/// </summary>
		public bool DoesInheritLance
		{
			get { return DoesUnitInheritLance || DoesPilotInheritLance; }
		}

		
		public void ExportContractFromEditor()
		{
		}

		/// <summary>
		/// Writes a labelled report for this unit at the given indent and returns its cost. Tag
		/// lines appear only for tagged configurations. The cost comes from looking up
		/// selectedUnitDefId in a new MetadataDatabase and stays 0 when no row matches, so the
		/// lance and team totals skip such units.
		/// </summary>
		internal int GetSelectedUnitData(StringBuilder stringBuilder, int indentLevel, int unitIndex)
		{
			var cost = 0;
			ContractOverride.AppendLabeledLine(stringBuilder, "Unit", unitIndex, indentLevel);
			indentLevel += 1;

			ContractOverride.AppendLabeledLine(stringBuilder, "Configured Unit Type", this.unitType, indentLevel);
			ContractOverride.AppendLabeledLine(stringBuilder, "Configured Unit Def Id", this.unitDefId, indentLevel);
			if (this.IsUnitDefTagged)
			{
				ContractOverride.AppendLabeledLine(stringBuilder, "Tags", this.unitTagSet.ToString(), indentLevel);
				ContractOverride.AppendLabeledLine(stringBuilder, "Excluded Tags", this.unitExcludedTagSet.ToString(), indentLevel);
			}
			ContractOverride.AppendLabeledLine(stringBuilder, "Selected Unit Type", this.selectedUnitType.ToString(), indentLevel);
			ContractOverride.AppendLabeledLine(stringBuilder, "Selected Unit Def Id", this.selectedUnitDefId, indentLevel);
			using (MetadataDatabase mdd = new MetadataDatabase())
			{
				UnitDef_MDD unitDef_MDD = BattleTech.Data.UnitsAndLances_MDDExtensions.GetUnitDefByUnitDefID(mdd, this.selectedUnitDefId);
				if (unitDef_MDD != null)
				{
					cost += (int)unitDef_MDD.Cost;
				}
			}
			ContractOverride.AppendLabeledLine(stringBuilder, "Unit Cost", cost.ToString("N"), indentLevel);

			return cost;
        }

		/// <summary>
		/// Works out what this spawn point would pick for selectedLanceDef, filling a result object
		/// and leaving the selected fields alone. It starts from the configured values and swaps in
		/// the lance's unit at unitIndex when inheritance is requested. Example: a UseLance unit at
		/// index 2 of a lance with 2 LanceUnits logs a warning and becomes a Mech with
		/// MechDef_None, which then skips lookup.
		/// </summary>
		public UnitOverrideValidationResult ValidateLancesAndUnits(LanceDef selectedLanceDef, string lanceName, int unitIndex)
		{
			UnitOverrideValidationResult unitOverrideValidationResult = new UnitOverrideValidationResult();
			unitOverrideValidationResult.unitIndex = unitIndex;
			unitOverrideValidationResult.unitType = this.unitType;
			unitOverrideValidationResult.originalUnitDefId = this.unitDefId;
			unitOverrideValidationResult.unitTagSet = new TagSet(this.unitTagSet);
			unitOverrideValidationResult.unitExcludedTagSet = new TagSet(this.unitExcludedTagSet);

			// Inherit the unit.
            if(DoesUnitInheritLance)
            {
                unitOverrideValidationResult.useLance = true;
                // An index past the end of LanceUnits takes the else branch instead of throwing.
                if(selectedLanceDef.LanceUnits.Length > unitIndex)
                {
                    var lanceDefUnit = selectedLanceDef.LanceUnits[unitIndex];
					unitOverrideValidationResult.unitType = lanceDefUnit.unitType;
                    unitOverrideValidationResult.originalUnitDefId = lanceDefUnit.unitId;
                    unitOverrideValidationResult.unitTagSet = new TagSet(lanceDefUnit.unitTagSet);
                    unitOverrideValidationResult.unitExcludedTagSet = new TagSet(lanceDefUnit.excludedUnitTagSet);
                }
                else
                {
                    logger.LogWarning("UseLance was specified, but the selected lance didn't have a unit defined.");
					unitOverrideValidationResult.unitType = UnitType.Mech;
                    unitOverrideValidationResult.originalUnitDefId = UnitSpawnPointGameLogic.MechDef_None;
                }
            }



			// Get the unit name and record the unit type for spawning later.
			if(unitOverrideValidationResult.originalUnitDefId == UnitSpawnPointGameLogic.MechDef_None
			   || unitOverrideValidationResult.originalUnitDefId == UnitSpawnPointGameLogic.VehicleDef_None
			   || unitOverrideValidationResult.originalUnitDefId == UnitSpawnPointGameLogic.TurretDef_None)
			{
				// Not valid, skip.
			}
			else if(unitOverrideValidationResult.originalUnitDefId == UnitSpawnPointGameLogic.MechDef_Tagged 
			   || unitOverrideValidationResult.originalUnitDefId == UnitSpawnPointGameLogic.VehicleDef_Tagged
			   || unitOverrideValidationResult.originalUnitDefId == UnitSpawnPointGameLogic.TurretDef_Tagged)
			{
				// Tagged
				unitOverrideValidationResult.taggedUnit = true;
				// Uses the same shuffled tag query as spawning, so repeated validations may name
				// different units.
				unitOverrideValidationResult.selectedUnitDef = SelectTaggedUnitDef(unitOverrideValidationResult.unitTagSet, unitOverrideValidationResult.unitExcludedTagSet, lanceName, selectedLanceDef.Description.Id, unitIndex);
			}
			else
			{
				// Any other id is looked up directly; a missing row leaves selectedUnitDef null.
				using (MetadataDatabase mdd = new MetadataDatabase())
				{
					unitOverrideValidationResult.selectedUnitDef = BattleTech.Data.UnitsAndLances_MDDExtensions.GetUnitDefByUnitDefID(mdd, unitOverrideValidationResult.originalUnitDefId);
				}
				using (MetadataDatabase mdd = new MetadataDatabase())
				{
					unitOverrideValidationResult.selectedUnitDef = BattleTech.Data.UnitsAndLances_MDDExtensions.GetUnitDefByUnitDefID(mdd, unitOverrideValidationResult.originalUnitDefId);
				}
			}
			// Null here covers None ids, failed direct lookups and a tagged query that found no
			// fallback either.
			if (unitOverrideValidationResult.selectedUnitDef == null)
			{
				// Will spawn placeholder.
			}

			// Pilot resolution starts again from the configured pilot fields, whether or not the
			// unit inherited.
			unitOverrideValidationResult.originalPilotDefId = this.pilotDefId;
			unitOverrideValidationResult.pilotTagSet = new TagSet(this.pilotTagSet);
			unitOverrideValidationResult.pilotExcludedTagSet = new TagSet(this.pilotExcludedTagSet);
			// Pilot "inheritance"
            if(DoesPilotInheritLance)
            {
                unitOverrideValidationResult.pilotUseLance = true;
                // Same bounds check as for the unit, but a missing lance entry falls back to
                // PilotDef_Default rather than a None id.
                if(selectedLanceDef.LanceUnits.Length > unitIndex)
                {
                    var lanceDefUnit = selectedLanceDef.LanceUnits[unitIndex];
                    unitOverrideValidationResult.originalPilotDefId = lanceDefUnit.pilotId;
                    unitOverrideValidationResult.pilotTagSet = new TagSet(lanceDefUnit.pilotTagSet);
                    unitOverrideValidationResult.pilotExcludedTagSet = new TagSet(lanceDefUnit.excludedPilotTagSet);
                }
                else
                {
                    logger.LogWarning("UseLance was specified, but the selected lance didn't have a unit defined for the pilot.");
                    unitOverrideValidationResult.originalPilotDefId = UnitSpawnPointGameLogic.PilotDef_Default;
                }
            }

            // NOTE: PilotDef_None is considered valid at this point in time, and will return a null.

			// Tagged pilot.
			if (unitOverrideValidationResult.originalPilotDefId == UnitSpawnPointGameLogic.PilotDef_Tagged)
			{
				unitOverrideValidationResult.taggedPilot = true;
				unitOverrideValidationResult.selectedPilotDef = SelectTaggedPilotDef(unitOverrideValidationResult.pilotTagSet, unitOverrideValidationResult.pilotExcludedTagSet, lanceName, unitIndex);
			}
			else
			{
				using (MetadataDatabase mdd = new MetadataDatabase())
				{
					// Every non-tagged id, PilotDef_None included, goes through a direct lookup.
					unitOverrideValidationResult.selectedPilotDef = BattleTech.Data.UnitsAndLances_MDDExtensions.GetPilotDefByPilotDefID(mdd, unitOverrideValidationResult.originalPilotDefId);
				}
			}
			if (unitOverrideValidationResult.selectedPilotDef == null)
			{
				// Will spawn placeholder pilot.
			}
			
			return unitOverrideValidationResult;
		}

		/// <summary>
		/// Queries the MDD for units matching the include tags and not the exclude tags. When
		/// nothing matches, it falls back to every unit carrying unit_fallback. It then shuffles
		/// the list and takes the first row. It returns null only when both lists are empty, which
		/// is logged as an error.
		/// </summary>
		public static UnitDef_MDD SelectTaggedUnitDef(TagSet unitTagSet, TagSet unitExcludedTagSet, string lanceName, string lanceDefId, int unitIndex)
		{
			UnitDef_MDD selectedUnitDef = null;
			using (MetadataDatabase mdd = new MetadataDatabase())
			{
				List<UnitDef_MDD> unitDefRowList = TagSetQueryExtensions.GetMatchingUnitDefs(mdd, unitTagSet, unitExcludedTagSet);
				
				int difficultyTweaks = 0;
				if (unitDefRowList.Count == 0)
				{
					string errorMessage = $"LanceDefID: [{lanceDefId}]\r\nUnit spawner {lanceName}[{unitIndex}]\r\n could not find a unit to match these tags: [{unitTagSet}] and these excluded tags [{unitExcludedTagSet}]. Picking a random unit marked with unit_fallback tag (currently just a cicada)!";
					logger.LogError(errorMessage);
					// The fallback query ignores the caller's exclude tags and uses the empty set
					// instead.
					unitDefRowList = GetFallbackUnitList(mdd);
				}

				if (unitDefRowList.Count > 0)
				{
					// Shuffled before SelectUnitDefFromList takes index 0, so which match wins
					// depends on the shuffle.
					Utilities.Shuffle<UnitDef_MDD>(unitDefRowList);

					selectedUnitDef = SelectUnitDefFromList(unitDefRowList);

					if (selectedUnitDef != null)
					{
						if (difficultyTweaks > 1)
						{
							string logErrorMessage = $"Unit spawner {lanceName}.[{unitIndex}] had to adjust difficulty by +/- [{difficultyTweaks}]";
							logger.LogWarning(logErrorMessage);
						}
						string logMessage = $"Unit spawner {lanceName}.[{unitIndex}] selected this unit: [{selectedUnitDef.UnitDefID}] match these tags: [{unitTagSet}] and these excluded tags [{unitExcludedTagSet}]";
						logger.Log(logMessage);
					}
				}
				
				if (selectedUnitDef == null)
				{
					string logErrorMessage = $"Something is really wrong. No units were found. You probably need to rebuild your manifest and/or re collect Lances and Units for the MDD.";
					logger.LogError(logErrorMessage);
				}
			}
			return selectedUnitDef;
		}
		
		private static List<UnitDef_MDD> GetFallbackUnitList(MetadataDatabase mdd)
		{
			var unitDefRowList = TagSetQueryExtensions.GetMatchingUnitDefs(mdd, fallbackUnitTagSet, emptyTagSet);
			return unitDefRowList;
		}

		/// <summary>
		/// Returns the first row, or null for an empty list.
		/// </summary>
		private static UnitDef_MDD SelectUnitDefFromList(List<UnitDef_MDD> unitDefRowList)
		{
			UnitDef_MDD selectedUnitDef = null;
			if (unitDefRowList.Count > 0)
			{
				selectedUnitDef = unitDefRowList[0];
			}
			return selectedUnitDef;
		}
		
        /// <summary>
        /// Entry point for runtime generation; contractDifficulty is accepted but not read in this
        /// method.
        /// </summary>
        public void GenerateUnit(DataManager dataManager, int contractDifficulty, string lanceName, string lanceDefId, int unitIndex)
        {
			this.dataManager = dataManager;
			// For lance "Lance1" and unit 3 this gives "Lance1-3".
			string unitName = $"{lanceName}-{unitIndex}";
			
			// Part of our ongoing effort to be sure there are never any missing mechs, vehicles, or pilots. Do nothing. spawn nothing! NOTHING!
			if (IsUnitDefNone)
			{
				// None configurations copy both ids through unchanged and request nothing, not
				// even the pilot.
				this.selectedUnitDefId = this.unitDefId;
				this.selectedPilotDefId = this.pilotDefId;
				return;
			}
			
			// Unit is resolved before pilot; both only queue requests, and ProcessRequests runs
			// once after both are queued.
			RequestUnit(lanceName, lanceDefId, unitName, unitIndex);
			RequestPilot(lanceName, unitIndex);
			this.dataManager.ProcessRequests();
        }
		
		private void RequestUnit(string lanceName, string lanceDefId, string unitName, int unitIndex)
		{
			if(IsUnitDefTagged)
			{
				// Tagged unit
				UnitDef_MDD selectedUnitDef = SelectTaggedUnitDef(unitTagSet, unitExcludedTagSet, lanceName, lanceDefId, unitIndex);
				// A failed tagged pick becomes MechDef_None typed as Mech.
				if (selectedUnitDef == null)
				{
					// Spawns the "None" unit which spawns a placeholder.
					this.selectedUnitDefId = UnitSpawnPointGameLogic.MechDef_None;
					this.selectedUnitType = UnitType.Mech;
				}
				else
				{
					this.selectedUnitDefId = selectedUnitDef.UnitDefID;
					this.selectedUnitType = selectedUnitDef.UnitType;
				}
			}
			else
			{
				// Normal, manually configured unit.
				this.selectedUnitDefId = this.unitDefId;
                // Manual ids, inherit-lance markers included, pass through unchanged with the
                // configured type.
                this.selectedUnitType = this.unitType;
			}

			// The resource type follows the selected type, so a tagged pick that returns a vehicle
			// is requested as a VehicleDef.
			BattleTechResourceType resourceType = GetResourceType(selectedUnitType);
			dataManager.RequestResource(resourceType, selectedUnitDefId);
		}
		
		/// <summary>
		/// Unlike the unit selector there is no fallback tag list: an empty match logs an error and
		/// returns the direct lookup of PilotDef_Default.
		/// </summary>
		public static PilotDef_MDD SelectTaggedPilotDef(TagSet pilotTagSet, TagSet pilotExcludedTagSet, string lanceName, int unitIndex)
		{
			PilotDef_MDD selectedPilotDef = null;
			using (MetadataDatabase mdd = new MetadataDatabase())
			{
				List<PilotDef_MDD> pilotDefList = mdd.GetMatchingPilotDefs(pilotTagSet, pilotExcludedTagSet);
				if (pilotDefList.Count > 0)
				{
					Utilities.Shuffle<PilotDef_MDD>(pilotDefList);
					selectedPilotDef = pilotDefList[0];
				}
				else
				{
					string logErrorMessage = $"{lanceName}.[{unitIndex}] could not find a pilot to match these tags: [{pilotTagSet}] and these excluded tags [{pilotExcludedTagSet}]";
					logger.LogError(logErrorMessage);
					selectedPilotDef = BattleTech.Data.UnitsAndLances_MDDExtensions.GetPilotDefByPilotDefID(mdd, UnitSpawnPointGameLogic.PilotDef_Default);
				}
			}
			return selectedPilotDef;
		}
		
		public void RequestPilot(string lanceName, int unitIndex)
		{
			// Commander ids resolve to PilotDef_Default; tagged ids go through
			// SelectTaggedPilotDef; anything else, inherit-lance markers included, is requested as
			// written.
			if (this.pilotDefId == UnitSpawnPointGameLogic.PilotDef_Commander)
			{
				this.selectedPilotDefId = UnitSpawnPointGameLogic.PilotDef_Default;
			}
			else if (pilotDefId == UnitSpawnPointGameLogic.PilotDef_Tagged)
			{
				PilotDef_MDD selectedPilotDef = SelectTaggedPilotDef(pilotTagSet, pilotExcludedTagSet, lanceName, unitIndex);
				this.selectedPilotDefId = selectedPilotDef.PilotDefID;
			}
			else
			{
				this.selectedPilotDefId = this.pilotDefId;
			}
			
			this.dataManager.RequestResource(BattleTechResourceType.PilotDef, this.selectedPilotDefId);
		}

		private BattleTechResourceType GetResourceType(UnitType unitType)
		{
			// Types not listed in the switch keep this MechDef default.
			BattleTechResourceType currentBattleTechResourceType = BattleTechResourceType.MechDef;
			switch (unitType)
			{
				case UnitType.Mech:
					currentBattleTechResourceType = BattleTechResourceType.MechDef;
					break;
				case UnitType.Vehicle:
					currentBattleTechResourceType = BattleTechResourceType.VehicleDef;
					break;
				case UnitType.Turret:
					currentBattleTechResourceType = BattleTechResourceType.TurretDef;
					break;
			}
			return currentBattleTechResourceType;
		}

		/// <summary>
		/// Resolves selected ids like RequestUnit and RequestPilot, but needs no DataManager,
		/// queues no requests and compares against the literal "Tagged".
		/// </summary>
		public void GenerateUnits()
		{
			if (unitDefId == "Tagged")
			{
				using (MetadataDatabase mdd = new MetadataDatabase())
				{
					List<UnitDef_MDD> unitDefList = mdd.GetMatchingUnitDefs(unitTagSet, unitExcludedTagSet);
					// An empty unit match leaves the earlier selected unit fields as they were.
					if (unitDefList.Count > 0)
					{
						Utilities.Shuffle<UnitDef_MDD>(unitDefList);
						UnitDef_MDD unitDefMdd = unitDefList[0];
						selectedUnitDefId = unitDefMdd.UnitDefID;
						selectedUnitType = unitDefMdd.UnitTypeEntry.UnitType;
					}
				}
			}
			else
			{
				selectedUnitType = unitType;
				selectedUnitDefId = unitDefId;
			}
			
			if (pilotDefId == "Tagged")
			{
				using (MetadataDatabase mdd = new MetadataDatabase())
				{
					List<PilotDef_MDD> pilotDefList = mdd.GetMatchingPilotDefs(pilotTagSet, pilotExcludedTagSet);
					if (pilotDefList.Count > 0)
					{
						Utilities.Shuffle<PilotDef_MDD>(pilotDefList);
						PilotDef_MDD pilotDef = pilotDefList[0];
						selectedPilotDefId = pilotDef.PilotDefID;
					}
					else
					{
						// An empty pilot match, unlike the unit case, always overwrites the
						// selection with PilotDef_Default.
						logger.LogError(
							$"No pilot found with tags[{pilotTagSet}] and excludedTagSet[{pilotExcludedTagSet}] - selecting default pilot");
						selectedPilotDefId = UnitSpawnPointGameLogic.PilotDef_Default;
					}
				}
			}
			else
			{
				selectedPilotDefId = pilotDefId;
			}
		}

		public void ApplyContractOverride(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary, string lanceName, int index, bool fromEditorApplyButton)
		{
			// The GUID lookup's label names the unit by its index; when nothing is found, a
			// missing-element warning is shown and the method returns without changes.
			UnitSpawnPointGameLogic unitSpawnPointGameLogic = ContractOverride.SafeGetEncounterObjectByGuid<UnitSpawnPointGameLogic>(encounterObjectDictionary, this.unitSpawnPoint.EncounterObjectGuid, "Unit Spawn Point: " + index.ToString());
			if (unitSpawnPointGameLogic == null)
			{
				ContractOverride.ShowMissingContractElementWarning("Unit Spawn Point", lanceName + "Unit." + index.ToString(), this.unitSpawnPoint.EncounterObjectGuid);
				return;
			}
			unitSpawnPointGameLogic.customUnitName = this.customUnitName;
			unitSpawnPointGameLogic.customHeraldryDefId = this.customHeraldryDefId;
			// The editor apply button writes the configured ids, markers included; a normal run
			// writes the ids chosen during generation.
			if (fromEditorApplyButton)
			{				
				unitSpawnPointGameLogic.SetUnitDefId(unitDefId, unitType);
				unitSpawnPointGameLogic.pilotDefId = pilotDefId;
			}
			else
			{				
				unitSpawnPointGameLogic.SetUnitDefId(selectedUnitDefId, selectedUnitType);
				unitSpawnPointGameLogic.pilotDefId = this.selectedPilotDefId;
			}
			// In both modes the five tag sets are assigned as new TagSet instances built from this
			// override's sets.
			unitSpawnPointGameLogic.unitTagSet = new TagSet(unitTagSet);
            unitSpawnPointGameLogic.unitExcludedTagSet = new TagSet(unitExcludedTagSet);
            unitSpawnPointGameLogic.spawnEffectTags = new TagSet(spawnEffectTags);
            unitSpawnPointGameLogic.pilotTagSet = new TagSet(pilotTagSet);
            unitSpawnPointGameLogic.pilotExcludedTagSet = new TagSet(pilotExcludedTagSet);
		}

		/// <summary>
		/// Runs the contract's madlib pass over the four filter sets; spawnEffectTags are left as
		/// they are.
		/// </summary>
		public void RunMadLib(Contract contract)
		{
		  	contract.RunMadLib(unitTagSet);
		  	contract.RunMadLib(unitExcludedTagSet);
		  	contract.RunMadLib(pilotTagSet);
		  	contract.RunMadLib(pilotExcludedTagSet);
		}

		/// <summary>
		/// The copy shares the unitSpawnPoint reference, builds new TagSet instances for the five
		/// sets and does not carry over dataManager.
		/// </summary>
		public UnitSpawnPointOverride Copy()
		{
			UnitSpawnPointOverride copy = new UnitSpawnPointOverride()
			{
				unitSpawnPoint = unitSpawnPoint,
				customUnitName = customUnitName,
				customHeraldryDefId = customHeraldryDefId,
				unitType = unitType,
				unitDefId = unitDefId,
				unitTagSet = new TagSet(unitTagSet),
				unitExcludedTagSet = new TagSet(unitExcludedTagSet),
				spawnEffectTags = new TagSet(spawnEffectTags),
				pilotTagSet = new TagSet(pilotTagSet),
				pilotExcludedTagSet = new TagSet(pilotExcludedTagSet),
				pilotDefId = pilotDefId,
				selectedUnitType = selectedUnitType,
				selectedUnitDefId = selectedUnitDefId,
				selectedPilotDefId = selectedPilotDefId
			};
			return copy;
		}
	}
}
