/*
 * Holds one team's contract setup (GUID, name, faction and lance overrides) and passes each
 * contract-setup stage to every lance override, in list order. RunMadLibs has to run before
 * FactionDef can return anything, because it stores the DataManager that FactionDef reads. It also
 * registers this team as the contract context's current team and resolves the placeholder leader
 * cast id. GenerateTeam, ApplyContractOverride and GetSelectedUnitData each loop over the lances,
 * and the last one sums their costs into a team total.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using BattleTech;
using BattleTech.Common;
using BattleTech.Data;
using ZENVORIA.Collections;
using ZENVORIA.Data;
using ZENVORIA.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BattleTech.Framework
{
	[Serializable]
	public class TeamOverride : ICopyable<TeamOverride>
	{
		[ReadOnly] public string teamGuid;
		public string teamName;
		public EncounterLayerDataRef encounterLayerData = new EncounterLayerDataRef();
		public Faction faction;
		/// <summary>
		/// Stays null until RunMadLibs sets it, and FactionDef returns null while it is null.
		/// </summary>
		private DataManager dataManager;
		/// <summary>
		/// Starts as the castDef_TeamLeader_Current placeholder, which RunMadLibs replaces with the
		/// faction's combat cast id.
		/// </summary>
		[ReadOnly] public string teamLeaderCastDefId = CastDef.castDef_TeamLeader_Current;
        public List<LanceOverride> lanceOverrideList = new List<LanceOverride>();	
		
		
		public TeamOverride()
		{
		}

		/// <summary>
		/// Only the layer reference, GUID and name come from the arguments; faction and lance list
		/// keep their defaults.
		/// </summary>
		public TeamOverride(EncounterLayerData encounterLayerData, TeamDefinition teamDefinition)
		{
			this.encounterLayerData = new EncounterLayerDataRef(encounterLayerData);
			this.teamGuid = teamDefinition.GUID;
			this.teamName = teamDefinition.name;
		}

		public TeamOverride(string teamGuid, string teamName)
		{
			this.teamGuid = teamGuid;
			this.teamName = teamName;
		}

		
		public FactionDef FactionDef
		{
			get
			{
				// The id is computed before the guard, but it is only used when the faction is
				// set, a DataManager is present and the Factions store holds that id.
				string factionDefId = SimGameState.GetFactionDefIDFromEnum(faction);
				if (faction == Faction.INVALID_UNSET || dataManager == null || !dataManager.Factions.Exists(factionDefId))
				{
					return null;
				}
				return dataManager.Factions.Get(factionDefId);
			}
		}

		public void ExportContractFromEditor()
		{
		}

		public void UpdateLanceOverrideList()
		{
		}

		public void RunMadLibs(Contract contract, DataManager dataManager)
		{
			this.dataManager = dataManager;
			// Set before the lance loop, so the context already points at this team while each
			// lance's RunMadLibs runs.
			contract.GameContext.SetObject(GameContextObjectTagEnum.CurrentTeam, this);

			// Only the placeholder is replaced, so an explicitly set leader id, or one resolved by
			// an earlier run, is kept.
			if (this.teamLeaderCastDefId == CastDef.castDef_TeamLeader_Current)
			{
				// Resolved through the contract's game DataManager, not the dataManager argument.
				this.teamLeaderCastDefId = CastDef.GetCombatCastDefIdFromFaction(faction, contract.BattleTechGame.DataManager);
			}

			for (int i = 0; i < lanceOverrideList.Count; i++)
			{
				lanceOverrideList[i].RunMadLibs(contract);
			}
		}

		public void GenerateTeam(DataManager dataManager, int contractDifficulty)
		{
			for (int i = 0; i < lanceOverrideList.Count; i++)
			{
				lanceOverrideList[i].GenerateLance(dataManager, contractDifficulty);
			}
		}

		public void ApplyContractOverride(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary, bool fromEditorApplyButton)
		{
			for (int i = 0; i < lanceOverrideList.Count; i++)
			{
				lanceOverrideList[i].ApplyContractOverride(encounterObjectDictionary, fromEditorApplyButton);
			}
		}

		internal void GetSelectedUnitData(StringBuilder stringBuilder, int indentLevel)
		{
			ContractOverride.AppendLabeledLine(stringBuilder, "Team", this.teamName, indentLevel);
			indentLevel += 1;

			// Each lance returns its own cost; lances costing 1000 and 2500 give a total line of
			// 3,500 written in the current culture's "N" number format.
			var teamCost = 0;

			for (int i = 0; i < lanceOverrideList.Count; i++)
			{
				teamCost += lanceOverrideList[i].GetSelectedUnitData(stringBuilder, indentLevel);
			}
			ContractOverride.AppendLabeledLine(stringBuilder, "Total Team Cost", teamCost.ToString("N"), indentLevel);
		}
		/// <summary>
		/// The copy shares the DataManager reference and the lance list comes from
		/// CopyUtils.CopyList; encounterLayerData and teamLeaderCastDefId get their field
		/// initializers, not this team's values.
		/// </summary>
		public TeamOverride Copy()
		{
			TeamOverride copy = new TeamOverride()
			{
				teamGuid = teamGuid,
				teamName = teamName,
				faction = faction,
			    dataManager = dataManager,
				lanceOverrideList = Utilities.CopyUtils.CopyList<LanceOverride>(lanceOverrideList)
			};
			return copy;
		}
	}
}
