using System;
using System.Collections.Generic;
using BattleTech.Data;
using BattleTech.Framework;
using BattleTech.StringInterpolation;
using fastJSON;
using ZENVORIA.Collections;
using ZENVORIA.Logging;

namespace BattleTech
{
    /// <summary>
    /// One mission: the map and encounter it plays on, its design data (ContractOverride), the
    /// lances chosen for each side (Lances) and, once played, its outcome. Accept resolves the
    /// design's placeholders and picks (and loads) its units; Complete records the mission result.
    /// </summary>
    public class Contract
    {
        public enum ContractState
        {
            Available,
            Accepted,
            InProgress,
            Complete,
            Failed,
            Retreated
        }

        [NonSerialized]
        [JsonIgnore]
        private static readonly ILog logger = Logger.GetLogger("Contract");

        public string mapName;

        public string mapPath;

        public string encounterObjectGuid;

        public string mapMood;

        public int mapMoodIndex;

        public Contract(string mapName, string mapPath, string encounterGuid, ContractType contractType, GameInstance game, ContractOverride contractOverride, GameContext baseContext, bool fromSave, int difficulty, int salvagePotential, int? randomSeed)
        {
            this.mapName = mapName;
            this.mapPath = mapPath;
            this.encounterObjectGuid = encounterGuid;
            this.ContractType = contractType;
            this.BattleTechGame = game;
            this.Override = contractOverride;
            this.GameContext = baseContext != null ? new GameContext(baseContext) : new GameContext();
            this.Difficulty = difficulty >= 0 ? difficulty : (contractOverride != null ? contractOverride.difficulty : 0);
            this.SalvagePotential = salvagePotential;
            this.RandomSeed = randomSeed;
            this.Lances = new LanceConfiguration();
            this.State = fromSave ? ContractState.InProgress : ContractState.Available;
            this.TheMissionResult = MissionResult.NotFinished;
            this.PlayerUnitResults = new List<UnitResult>();
            this.OpponentUnitResults = new List<UnitResult>();
            if (this.Override != null)
            {
                this.Override.FullRehydrate();
            }
        }

        public GameInstance BattleTechGame { get; private set; }

        public DataManager DataManager
        {
            get { return this.BattleTechGame == null ? null : this.BattleTechGame.DataManager; }
        }

        public ContractType ContractType { get; private set; }

        public ContractOverride Override { get; private set; }

        public GameContext GameContext { get; private set; }

        public LanceConfiguration Lances { get; private set; }

        public ContractState State { get; private set; }

        public MissionResult TheMissionResult { get; private set; }

        public int Difficulty { get; private set; }

        public int SalvagePotential { get; private set; }

        public int? RandomSeed { get; private set; }

        public bool SimGameContract { get; private set; }

        public bool IsPriorityContract { get; set; }

        /// <summary>
        /// The id of the star system the contract is fought in (a sim game contract).
        /// </summary>
        public string TargetSystem { get; set; }

        /// <summary>
        /// A teaching mission: melee rules keep to tackles so no unit dies from a lucky blow.
        /// </summary>
        public bool IsTutorial { get; set; }

        public Biome.BIOMESKIN ContractBiome { get; set; }

        public List<UnitResult> PlayerUnitResults { get; private set; }

        public List<UnitResult> OpponentUnitResults { get; private set; }

        public int FinalSalvageCount { get; set; }

        public int FinalPrioritySalvageCount { get; set; }

        public float PercentageContractSalvage { get; set; }

        /// <summary>
        /// Takes the contract: placeholders in the design's tags are filled from the context and
        /// every side's lances, units and pilots are picked (their defs requested).
        /// </summary>
        public void Accept(bool isSimGameContract)
        {
            this.SimGameContract = isSimGameContract;
            this.State = ContractState.Accepted;
            if (this.Override != null && this.DataManager != null)
            {
                this.GameContext.SetObject(GameContextObjectTagEnum.TeamPlayer1, this.Override.player1Team);
                this.GameContext.SetObject(GameContextObjectTagEnum.TeamPlayer2, this.Override.player2Team);
                this.GameContext.SetObject(GameContextObjectTagEnum.TeamEmployer, this.Override.employerTeam);
                this.GameContext.SetObject(GameContextObjectTagEnum.TeamTarget, this.Override.targetTeam);
                this.GameContext.SetObject(GameContextObjectTagEnum.TeamTargetsAlly, this.Override.targetsAllyTeam);
                this.GameContext.SetObject(GameContextObjectTagEnum.TeamNeutralToAll, this.Override.neutralToAllTeam);
                this.GameContext.SetObject(GameContextObjectTagEnum.TeamHostileToAll, this.Override.hostileToAllTeam);
                if (this.RandomSeed.HasValue)
                {
                    UnityEngine.Random.InitState(this.RandomSeed.Value);
                }
                this.Override.RunMadLibs(this);
                this.Override.GenerateUnits(this.DataManager);
            }
        }

        /// <summary>
        /// Puts each side's chosen units (Lances, keyed by team GUID) on that side's lance
        /// spawners: their spawn points, in order, take the units in the order they were added;
        /// points left over stay empty. Sides without chosen units keep the encounter's own units.
        /// </summary>
        public void ApplyLanceConfiguration(IEnumerable<EncounterObjectGameLogic> encounterObjects)
        {
            List<LanceSpawnerGameLogic> spawners = new List<LanceSpawnerGameLogic>();
            foreach (EncounterObjectGameLogic encounterObject in encounterObjects)
            {
                LanceSpawnerGameLogic spawner = encounterObject as LanceSpawnerGameLogic;
                if (spawner != null)
                {
                    spawners.Add(spawner);
                }
            }
            foreach (KeyValuePair<string, List<SpawnableUnit>> side in this.Lances.Lances)
            {
                if (side.Value.Count == 0)
                {
                    continue;
                }
                int next = 0;
                for (int s = 0; s < spawners.Count; s++)
                {
                    if (spawners[s].teamDefinitionGuid != side.Key)
                    {
                        continue;
                    }
                    UnitSpawnPointGameLogic[] points = spawners[s].unitSpawnPointGameLogicList;
                    for (int p = 0; p < points.Length; p++)
                    {
                        if (next < side.Value.Count)
                        {
                            SpawnableUnit unit = side.Value[next++];
                            points[p].SetUnitDefId(unit.UnitId, unit.unitType);
                            points[p].pilotDefId = unit.PilotId;
                        }
                        else
                        {
                            points[p].SetUnitDefId(UnitSpawnPointGameLogic.MechDef_None, UnitType.Mech);
                        }
                    }
                }
                if (next < side.Value.Count)
                {
                    logger.LogWarning(string.Format("Team {0}: {1} chosen unit(s) found no spawn point", side.Key, side.Value.Count - next));
                }
            }
        }

        public void BeginMission()
        {
            this.State = ContractState.InProgress;
        }

        /// <summary>
        /// Records the mission's end: victory completes the contract, retreat and defeat fail it.
        /// </summary>
        public void Complete(MissionResult result)
        {
            this.TheMissionResult = result;
            switch (result)
            {
                case MissionResult.Victory:
                    this.State = ContractState.Complete;
                    break;
                case MissionResult.Retreat:
                    this.State = ContractState.Retreated;
                    break;
                case MissionResult.Defeat:
                    this.State = ContractState.Failed;
                    break;
            }
        }

        /// <summary>
        /// Replaces every tag holding a placeholder ({...}) with its interpolated text.
        /// </summary>
        public void RunMadLib(TagSet tagSet)
        {
            if (tagSet == null || tagSet.Count == 0)
            {
                return;
            }
            List<string> toRemove = new List<string>();
            List<string> toAdd = new List<string>();
            foreach (string tag in tagSet)
            {
                if (tag != null && tag.Contains("{"))
                {
                    toRemove.Add(tag);
                    toAdd.Add(Interpolator.Interpolate(tag, this.GameContext));
                }
            }
            if (toRemove.Count > 0)
            {
                tagSet.RemoveRange(toRemove);
                tagSet.AddRange(toAdd);
            }
        }

        public string GetContractTypeString(SimGameState sim)
        {
            ContractType type = this.Override != null ? this.Override.contractType : this.ContractType;
            return Utilities.BeautifyName(type.ToString());
        }

        /// <summary>
        /// The contract's own mood when it names one; otherwise the first mood of the metadata
        /// database tagged with the map's name, or empty (the map's default).
        /// </summary>
        public static string GetMood(string mapPath, string contractMood)
        {
            if (!string.IsNullOrEmpty(contractMood))
            {
                return contractMood;
            }
            if (string.IsNullOrEmpty(mapPath))
            {
                return string.Empty;
            }
            string mapTag = System.IO.Path.GetFileNameWithoutExtension(mapPath);
            try
            {
                using (MetadataDatabase mdd = new MetadataDatabase())
                {
                    List<Mood_MDD> moods = mdd.GetMatchingMoods(new TagSet(mapTag), new TagSet());
                    if (moods.Count > 0)
                    {
                        return moods[0].Name;
                    }
                }
            }
            catch (Exception e)
            {
                logger.LogWarning("No mood lookup for map " + mapTag + ": " + e.Message);
            }
            return string.Empty;
        }
    }
}
