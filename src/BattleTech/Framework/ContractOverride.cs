/*
 * Forwards each setup step to the seven TeamOverride sides, in the fixed order of TeamOverrides.
 * The expected sequence is FromJSON, then FullRehydrate to replace nulls left by the file, then
 * RunMadLibs, GenerateUnits and ApplyContractOverride. SetupTestContract runs the middle two steps
 * after seeding the random state and setting factions, and ToMadLibReport prints the result. The
 * static helpers give callers one way to fetch an encounter object by GUID with a type check and
 * to log a missing one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BattleTech.Data;
using fastJSON;
using ZENVORIA.Logging;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
    /// <summary>
    /// A contract's design data (loaded from JSON): name, descriptions, type, difficulty, its
    /// requirements and results, and one TeamOverride per side choosing that side's faction and
    /// lances. For a launch: RunMadLibs fills the tag placeholders from the contract's context,
    /// GenerateUnits picks the lances, units and pilots (loading their defs), and
    /// ApplyContractOverride writes the picks onto the encounter's spawners.
    /// </summary>
    [Serializable]
    public class ContractOverride : IJsonTemplated
    {
        /// <summary>
        /// Static and excluded from both serializers, so it is never written to or read from
        /// contract JSON.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        private static readonly ILog logger = Logger.GetLogger("EncounterLogic.ContractOverride");

        public string ID = string.Empty;
        public string contractName = string.Empty;
        public int difficulty;
        /// <summary>
        /// Affects only the shown difficulty: with difficulty 5 and a modifier of -1 the player
        /// sees 4, while GenerateUnits still uses 5.
        /// </summary>
        public int difficultyUIModifier;
        public string shortDescription = string.Empty;
        public string longDescription = string.Empty;
        /// <summary>
        /// Stays INVALID_UNSET unless the JSON gives a type.
        /// </summary>
        public ContractType contractType = ContractType.INVALID_UNSET;
        public EncounterPlayStyle encounterPlayStyle;
        public ContractScope scope;
        public ContractDisplayStyle contractDisplayStyle;
        public string mapMood = string.Empty;
        public bool disableCancelButton;
        public List<RequirementDef> requirementList = new List<RequirementDef>();
        public SimGameEventResult[] OnContractSuccessResults = new SimGameEventResult[0];
        public SimGameEventResult[] OnContractFailureResults = new SimGameEventResult[0];

        /// <summary>
        /// Each side starts with its team definition GUID and a display name; SetupTestContract
        /// looks up factions by these two values.
        /// </summary>
        public TeamOverride player1Team = new TeamOverride(TeamDefinition.Player1TeamDefinitionGuid, "Player 1");
        public TeamOverride player2Team = new TeamOverride(TeamDefinition.Player2TeamDefinitionGuid, "Player 2");
        public TeamOverride employerTeam = new TeamOverride(TeamDefinition.EmployerTeamDefinitionGuid, "Employer");
        public TeamOverride targetTeam = new TeamOverride(TeamDefinition.TargetsTeamDefinitionGuid, "Target");
        public TeamOverride targetsAllyTeam = new TeamOverride(TeamDefinition.TargetsAllyTeamDefinitionGuid, "TargetsAlly");
        public TeamOverride neutralToAllTeam = new TeamOverride(TeamDefinition.NeutralToAllTeamDefinitionGuid, "NeutralToAll");
        public TeamOverride hostileToAllTeam = new TeamOverride(TeamDefinition.HostileToAllTeamDefinitionGuid, "HostileToAll");

        public ContractOverride()
        {
        }

        /// <summary>
        /// Every side, in a fixed order.
        /// </summary>
        [JsonIgnore]
        public List<TeamOverride> TeamOverrides
        {
            get
            {
                // A new list on every read. Adding or removing entries does not change the
                // contract, but edits to the sides themselves do. It reads the fields at call
                // time, so a null side field shows up as a null entry.
                return new List<TeamOverride> { this.player1Team, this.player2Team, this.employerTeam, this.targetTeam, this.targetsAllyTeam, this.neutralToAllTeam, this.hostileToAllTeam };
            }
        }

        public void AssignID(string id)
        {
            this.ID = id;
        }

        public int GetUIDifficulty()
        {
            return this.difficulty + this.difficultyUIModifier;
        }

        /// <summary>
        /// After loading from JSON: sides missing from the file become empty sides, and null lists
        /// become empty lists, so later passes need no checks.
        /// </summary>
        public void FullRehydrate()
        {
            if (this.requirementList == null)
            {
                this.requirementList = new List<RequirementDef>();
            }
            if (this.OnContractSuccessResults == null)
            {
                this.OnContractSuccessResults = new SimGameEventResult[0];
            }
            if (this.OnContractFailureResults == null)
            {
                this.OnContractFailureResults = new SimGameEventResult[0];
            }
            // The ?? keeps every side the file supplied and replaces only missing ones, with the
            // same GUID and name as the field initializers.
            this.player1Team = this.player1Team ?? new TeamOverride(TeamDefinition.Player1TeamDefinitionGuid, "Player 1");
            this.player2Team = this.player2Team ?? new TeamOverride(TeamDefinition.Player2TeamDefinitionGuid, "Player 2");
            this.employerTeam = this.employerTeam ?? new TeamOverride(TeamDefinition.EmployerTeamDefinitionGuid, "Employer");
            this.targetTeam = this.targetTeam ?? new TeamOverride(TeamDefinition.TargetsTeamDefinitionGuid, "Target");
            this.targetsAllyTeam = this.targetsAllyTeam ?? new TeamOverride(TeamDefinition.TargetsAllyTeamDefinitionGuid, "TargetsAlly");
            this.neutralToAllTeam = this.neutralToAllTeam ?? new TeamOverride(TeamDefinition.NeutralToAllTeamDefinitionGuid, "NeutralToAll");
            this.hostileToAllTeam = this.hostileToAllTeam ?? new TeamOverride(TeamDefinition.HostileToAllTeamDefinitionGuid, "HostileToAll");
            // Runs after the replacements above, so no entry here is null.
            foreach (TeamOverride team in this.TeamOverrides)
            {
                if (team.lanceOverrideList == null)
                {
                    team.lanceOverrideList = new List<LanceOverride>();
                }
                foreach (LanceOverride lance in team.lanceOverrideList)
                {
                    if (lance.unitSpawnPointOverrideList == null)
                    {
                        lance.unitSpawnPointOverrideList = new List<UnitSpawnPointOverride>();
                    }
                }
            }
        }

        public void RunMadLibs(Contract contract)
        {
            foreach (TeamOverride team in this.TeamOverrides)
            {
                // Passes the contract's own data manager, so the contract must be non-null.
                team.RunMadLibs(contract, contract.DataManager);
            }
        }

        public void GenerateUnits(DataManager dataManager)
        {
            foreach (TeamOverride team in this.TeamOverrides)
            {
                // Every side receives the raw difficulty, not GetUIDifficulty.
                team.GenerateTeam(dataManager, this.difficulty);
            }
        }

        public void ApplyContractOverride(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary, bool fromEditorApplyButton)
        {
            foreach (TeamOverride team in this.TeamOverrides)
            {
                // The editor flag is passed to every side unchanged.
                team.ApplyContractOverride(encounterObjectDictionary, fromEditorApplyButton);
            }
        }

        /// <summary>
        /// Prepares a contract for a report without a campaign: the sides take the factions given
        /// by team name (when present), then the placeholders are filled and the units picked.
        /// </summary>
        public void SetupTestContract(int seed, Contract contract, DataManager dataManager, Dictionary<string, Faction> factionDict)
        {
            // Resets Unity's shared random state, so draws made through it by the calls below
            // start from the same point for a given seed.
            UnityEngine.Random.InitState(seed);
            if (factionDict != null)
            {
                foreach (TeamOverride team in this.TeamOverrides)
                {
                    Faction faction;
                    // The GUID is tried first and then the team name, so a dictionary keyed by
                    // either works. A side matching neither keeps its faction, and a null
                    // dictionary leaves every faction as loaded.
                    if (factionDict.TryGetValue(team.teamGuid, out faction) || factionDict.TryGetValue(team.teamName, out faction))
                    {
                        team.faction = faction;
                    }
                }
            }
            // Placeholders are filled before units are picked, in the same order as a normal
            // launch.
            this.RunMadLibs(contract);
            this.GenerateUnits(dataManager);
        }

        public void ToMadLibReport(StringBuilder stringBuilder, int indentLevel)
        {
            AppendLabeledLine(stringBuilder, "Contract", this.contractName, indentLevel);
            AppendLabeledLine(stringBuilder, "Type", this.contractType, indentLevel);
            AppendLabeledLine(stringBuilder, "Difficulty", this.difficulty, indentLevel);
            foreach (TeamOverride team in this.TeamOverrides)
            {
                // Sides without lances print nothing, and a null list is skipped here as well.
                if (team.lanceOverrideList != null && team.lanceOverrideList.Count > 0)
                {
                    team.GetSelectedUnitData(stringBuilder, indentLevel + 1);
                }
            }
        }

        public static void AppendLabeledLine(StringBuilder stringBuilder, string label, object value, int indentLevel)
        {
            // Two spaces per level: at level 1, label "Type" and value X give "  Type: X".
            stringBuilder.Append(' ', indentLevel * 2);
            stringBuilder.Append(label);
            stringBuilder.Append(": ");
            // A null value is printed as the word "null".
            stringBuilder.AppendLine(value == null ? "null" : value.ToString());
        }

        /// <summary>
        /// The object of that GUID when it exists and is a T; null (with a warning) otherwise.
        /// </summary>
        public static T SafeGetEncounterObjectByGuid<T>(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary, string guid, string label) where T : EncounterObjectGameLogic
        {
            EncounterObjectGameLogic found;
            // An empty GUID, a null dictionary or an unknown GUID returns null without any log.
            // Only a type mismatch warns; callers that want a missing object logged use
            // ShowMissingContractElementWarning.
            if (string.IsNullOrEmpty(guid) || encounterObjectDictionary == null || !encounterObjectDictionary.TryGetValue(guid, out found))
            {
                return null;
            }
            // The as cast gives null rather than throwing when the object is another type.
            T typed = found as T;
            if (typed == null)
            {
                logger.LogWarning(string.Format("{0}: object {1} is a {2}, not a {3}", label, guid, found.GetType().Name, typeof(T).Name));
            }
            return typed;
        }

        public static void ShowMissingContractElementWarning(string elementType, string elementName, string guid)
        {
            logger.LogWarning(string.Format("Contract element missing from the encounter: {0} [{1}] guid [{2}]", elementType, elementName, guid));
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ContractOverride>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ContractOverride>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            // Built from a fresh instance, so the template shows the seven default sides and empty
            // requirement and result lists.
            return JSONSerializationUtility.ToJSON<ContractOverride>(new ContractOverride());
        }
    }
}
