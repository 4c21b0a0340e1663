using System.Collections.Generic;
using BattleTech.Data;
using BattleTech.DataObjects;
using BattleTech.Framework;
using BattleTech.Save.Test;
using BattleTech.Serialization;
using UnityEngine;
using ZENVORIA.Logging;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// One combat: its constants, teams and units, the turn order, the sequence stack and the
    /// rule helpers (to-hit, hit location, line of sight/fire). Built by the game instance when a
    /// contract launches; ShutdownCombatState drops it.
    /// </summary>
    [SerializableContract("CombatGameState")]
    public class CombatGameState : ISaveable
    {
        public static readonly ILog gameInfoLogger = Logger.GetLogger("GameInfo");

        private readonly List<AbstractActor> allActors = new List<AbstractActor>();
        private readonly List<ICombatant> allCombatants = new List<ICombatant>();
        private readonly List<Team> teams = new List<Team>();

        /// <summary>A combat of the given game, with the shipped constants unless others are given.</summary>
        public CombatGameState(GameInstance game, CombatGameConstants constants = null)
        {
            this.BattleTechGame = game;
            this.GUID = System.Guid.NewGuid().ToString();
            this.Constants = constants ?? CombatGameConstants.LoadFromFile(CombatGameConstants.DefaultPath);
            this.NetworkRandom = new NetworkRandom();
            this.ItemRegistry = new ItemRegistry();
            this.HostilityMatrix = new HostilityMatrix(this);
            this.TurnDirector = new TurnDirector(this);
            this.StackManager = new StackManager(this);
            this.ToHit = new ToHit(this);
            this.HitLocation = new HitLocation(this);
            this.LOS = new LineOfSight(this);
            this.LOFCache = new LOFCache(this);
            this.MapMetaData = new MapMetaData();
            this.HexGrid = new HexGrid(this);
            this.AILogCache = new AILogCache(this);
            this.EffectManager = new EffectManager(this);
            this.EffectManager.Subscribe(true);
            this.AttackDirector = new AttackDirector(this);
            this.AttackDirector.Subscribe(true);
            this.MultiplayerGameVerification = new MultiplayerGameVerification(this);
            if (this.MultiplayerGameVerification.IsActive)
            {
                this.MultiplayerGameVerification.Subscribe(true);
            }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string GUID { get; private set; }

        public GameInstance BattleTechGame { get; private set; }

        public CombatGameConstants Constants { get; private set; }

        public MessageCenter MessageCenter
        {
            get { return this.BattleTechGame != null ? this.BattleTechGame.MessageCenter : null; }
        }

        public DataManager DataManager
        {
            get { return this.BattleTechGame != null ? this.BattleTechGame.DataManager : null; }
        }

        public NetworkRandom NetworkRandom { get; private set; }

        /// <summary>The desync check of a network combat (idle outside one).</summary>
        public MultiplayerGameVerification MultiplayerGameVerification { get; private set; }

        public ItemRegistry ItemRegistry { get; private set; }

        public HostilityMatrix HostilityMatrix { get; private set; }

        public TurnDirector TurnDirector { get; private set; }

        public StackManager StackManager { get; private set; }

        public ToHit ToHit { get; private set; }

        public HitLocation HitLocation { get; private set; }

        public LineOfSight LOS { get; private set; }

        public LOFCache LOFCache { get; private set; }

        public MapMetaData MapMetaData { get; set; }

        public HexGrid HexGrid { get; private set; }

        /// <summary>The AI's debug logs of this combat.</summary>
        public AILogCache AILogCache { get; private set; }

        public EffectManager EffectManager { get; private set; }

        public AttackDirector AttackDirector { get; private set; }

        /// <summary>The encounter layer the combat plays on (set when the encounter is built).</summary>
        public EncounterLayerData EncounterLayerData { get; set; }

        /// <summary>Routes the combat's invocations (set when the game starts the combat).</summary>
        public InvocationHandler InvocationHandler { get; set; }

        /// <summary>The contract that launched this combat; null for a combat made without one.</summary>
        public Contract ActiveContract { get; set; }

        /// <summary>True while a save is being restored (units skip their fresh-start setup).</summary>
        public bool IsLoadingFromSave { get; set; }

        public List<Team> Teams
        {
            get { return this.teams; }
        }

        public List<AbstractActor> AllActors
        {
            get { return this.allActors; }
        }

        public List<Mech> AllMechs
        {
            get
            {
                List<Mech> mechs = new List<Mech>();
                for (int i = 0; i < this.allActors.Count; i++)
                {
                    Mech mech = this.allActors[i] as Mech;
                    if (mech != null)
                    {
                        mechs.Add(mech);
                    }
                }
                return mechs;
            }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string LocalPlayerTeamGuid { get; set; }

        /// <summary>
        /// The name of the mission being played (from the contract that launched it); the save
        /// list shows it.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        public string MissionName { get; set; }

        public Team LocalPlayerTeam
        {
            get { return this.FindTeamByGUID(this.LocalPlayerTeamGuid); }
        }

        public void SetMapMetaData(MapMetaData mapMetaData)
        {
            this.MapMetaData = mapMetaData;
        }

        /// <summary>Adds a team (a turn actor) to the combat.</summary>
        public void AddTeam(Team team)
        {
            if (this.teams.Contains(team))
            {
                return;
            }
            team.SetCombat(this);
            if (team.VisibilityCache == null && team.units.Count == 0)
            {
                team.InitVisibilityCache();
            }
            this.teams.Add(team);
            this.ItemRegistry.AddItem(team);
            this.TurnDirector.AddTurnActor(team);
        }

        public Team FindTeamByGUID(string teamGuid)
        {
            if (teamGuid == null)
            {
                return null;
            }
            for (int i = 0; i < this.teams.Count; i++)
            {
                if (this.teams[i].GUID == teamGuid)
                {
                    return this.teams[i];
                }
            }
            return null;
        }

        /// <summary>Registers a unit (it joins its team through AddToTeam).</summary>
        public void AddActor(AbstractActor actor)
        {
            if (this.allActors.Contains(actor))
            {
                return;
            }
            this.allActors.Add(actor);
            this.AddCombatant(actor);
        }

        /// <summary>Registers any combatant (buildings and turrets included).</summary>
        public void AddCombatant(ICombatant combatant)
        {
            if (this.allCombatants.Contains(combatant))
            {
                return;
            }
            this.allCombatants.Add(combatant);
            this.ItemRegistry.AddItem(combatant);
        }

        public void RemoveActor(AbstractActor actor)
        {
            this.allActors.Remove(actor);
            this.allCombatants.Remove(actor);
        }

        public AbstractActor FindActorByGUID(string guid)
        {
            if (guid == null)
            {
                return null;
            }
            for (int i = 0; i < this.allActors.Count; i++)
            {
                if (this.allActors[i].GUID == guid)
                {
                    return this.allActors[i];
                }
            }
            return null;
        }

        public ICombatant FindCombatantByGUID(string guid)
        {
            if (guid == null)
            {
                return null;
            }
            for (int i = 0; i < this.allCombatants.Count; i++)
            {
                if (this.allCombatants[i].GUID == guid)
                {
                    return this.allCombatants[i];
                }
            }
            return null;
        }

        /// <summary>Living combatants that are not actors (buildings).</summary>
        public List<ICombatant> GetAllMiscCombatants()
        {
            List<ICombatant> misc = new List<ICombatant>();
            for (int i = 0; i < this.allCombatants.Count; i++)
            {
                if (!(this.allCombatants[i] is AbstractActor) && !this.allCombatants[i].IsDead)
                {
                    misc.Add(this.allCombatants[i]);
                }
            }
            return misc;
        }

        /// <summary>Every combatant, dead ones included.</summary>
        public List<ICombatant> GetAllCombatants()
        {
            return new List<ICombatant>(this.allCombatants);
        }

        /// <summary>Living units of teams friendly to the given one (not the unit itself).</summary>
        public List<AbstractActor> GetAllAlliesOf(ICombatant combatant)
        {
            if (combatant == null)
            {
                return new List<AbstractActor>();
            }
            return this.GetActorsOfTeamsRelatedTo(combatant.team, combatant, true);
        }

        /// <summary>Living units of teams friendly to the given team (its own units included).</summary>
        public List<AbstractActor> GetAllAlliesOf(Team team)
        {
            return this.GetActorsOfTeamsRelatedTo(team, null, true);
        }

        /// <summary>Living units of teams hostile to the given one.</summary>
        public List<AbstractActor> GetAllEnemiesOf(ICombatant combatant)
        {
            if (combatant == null)
            {
                return new List<AbstractActor>();
            }
            return this.GetActorsOfTeamsRelatedTo(combatant.team, combatant, false);
        }

        /// <summary>Living units of teams hostile to the given team.</summary>
        public List<AbstractActor> GetAllEnemiesOf(Team team)
        {
            return this.GetActorsOfTeamsRelatedTo(team, null, false);
        }

        private List<AbstractActor> GetActorsOfTeamsRelatedTo(Team team, ICombatant except, bool friendly)
        {
            List<AbstractActor> related = new List<AbstractActor>();
            if (team == null)
            {
                return related;
            }
            for (int i = 0; i < this.allActors.Count; i++)
            {
                AbstractActor actor = this.allActors[i];
                if (actor == except || actor.IsDead || actor.team == null)
                {
                    continue;
                }
                bool matches = friendly
                    ? this.HostilityMatrix.IsFriendly(team.GUID, actor.team.GUID)
                    : this.HostilityMatrix.IsEnemy(team.GUID, actor.team.GUID);
                if (matches)
                {
                    related.Add(actor);
                }
            }
            return related;
        }

        /// <summary>
        /// Starts the combat: its fog of war joins the scene's view, lances that already see an
        /// enemy are alerted (the check a move runs), then round 1 begins; a combat loaded from a
        /// save goes on with its saved turn instead.
        /// </summary>
        public void BeginCombat()
        {
            FogOfWar.FogOfWarView.Instance.FowSystem = new FogOfWar.FogOfWarSystem(this, 1);
            this.RebuildAllVisibility();
            AbstractActor observer = this.allActors.Find(a => a.VisibilityCache != null);
            if (observer != null)
            {
                observer.VisibilityCache.checkForAlert();
            }
            if (this.TurnDirector.GameHasBegun)
            {
                this.TurnDirector.ResumeTurn();
            }
            else
            {
                this.TurnDirector.StartFirstRound();
            }
        }

        /// <summary>
        /// Every unit's visibility cache is worked out afresh, then every team's shared one is
        /// merged from its units'.
        /// </summary>
        public void RebuildAllVisibility()
        {
            List<ICombatant> combatants = this.GetAllCombatants();
            for (int i = 0; i < this.allActors.Count; i++)
            {
                this.allActors[i].RebuildVisibilityCache(combatants);
            }
            for (int i = 0; i < this.teams.Count; i++)
            {
                if (this.teams[i].VisibilityCache != null)
                {
                    this.teams[i].VisibilityCache.RebuildCache(combatants);
                }
            }
        }

        /// <summary>
        /// One frame of combat (called from UnityGameInstance's Update while a combat runs): the
        /// sequence stack runs, then each AI team gets its frame (it acts only while activated).
        /// </summary>
        public void Update()
        {
            this.StackManager.Update();
            for (int i = 0; i < this.teams.Count; i++)
            {
                AITeam aiTeam = this.teams[i] as AITeam;
                if (aiTeam != null)
                {
                    aiTeam.OnUpdate();
                }
            }
        }

        /// <summary>
        /// Ends the current combat, if there is one: the game drops it and publishes
        /// CombatGameDestroyedMessage.
        /// </summary>
        public static void ShutdownCombatState()
        {
            GameInstance game = UnityGameInstance.BattleTechGame;
            if (game == null || game.Combat == null)
            {
                return;
            }
            game.Combat.StackManager.Subscribe(false);
            game.Combat.EffectManager.Subscribe(false);
            game.Combat.AttackDirector.Subscribe(false);
            game.Combat.MultiplayerGameVerification.Subscribe(false);
            if (game.Combat.InvocationHandler != null)
            {
                game.Combat.InvocationHandler.OnCombatGameDestroyed();
            }
            game.Combat = null;
            game.MessageCenter.PublishMessage(new CombatGameDestroyedMessage());
        }

        /// <summary>The turn position under its contract name.</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private CombatGameStateDataContract.Types.TurnDirectorAssorted turnDirector
        {
            get
            {
                CombatGameStateDataContract.Types.TurnDirectorAssorted turn = new CombatGameStateDataContract.Types.TurnDirectorAssorted();
                if (this.TurnDirector == null)
                {
                    return turn;
                }
                turn.CurrentRound1 = this.TurnDirector.CurrentRound;
                turn.CurrentPhase1 = this.TurnDirector.CurrentPhase;
                turn.ActiveTurnActorIndex1 = this.TurnDirector.ActiveTurnActorIndex;
                turn.IsInterleaved1 = this.TurnDirector.IsInterleaved;
                return turn;
            }
            set
            {
                if (value != null && this.TurnDirector != null)
                {
                    this.TurnDirector.SetTurnState(value.CurrentRound1, value.CurrentPhase1, value.ActiveTurnActorIndex1, value.IsInterleaved1);
                }
            }
        }

        // Save form: the combat's own contract bytes (Serializer), the team and unit counts, the
        // random state, then the reference container: every team and unit under this combat's
        // GUID, each unit's team (the same team object, kept once by its GUID) and what each unit
        // hands over in Dehydrate (statistics, def, pilot). Lances travel inside their team and
        // find their units again by GUID; each lance's behaviour variables (its alert) go in by
        // the lance's GUID. After it: the active contract (its map, encounter,
        // type, difficulty and salvage; its override as JSON in the reference container) and the
        // encounter layer (SaveEncounterLayer).

        private byte[] pendingContractBytes;
        private byte[] pendingReferenceBytes;
        private byte[] pendingEncounterBytes;
        private byte[] loadedEncounterBytes;

        private void BuildSaveData()
        {
            this.pendingContractBytes = Serializer.Serialize(this, SerializationTarget.SaveGame, TargetMaskOperation.HAS_ANY);
            SerializableReferenceContainer references = new SerializableReferenceContainer(this.GUID);
            for (int i = 0; i < this.teams.Count; i++)
            {
                references.AddItem<Team>(this.GUID + ".Team." + i, this.teams[i]);
                for (int j = 0; j < this.teams[i].lances.Count; j++)
                {
                    references.AddItem<BehaviorVariableScope>(this.teams[i].lances[j], "BehaviorVariables", this.teams[i].lances[j].BehaviorVariables);
                }
            }
            for (int i = 0; i < this.allActors.Count; i++)
            {
                AbstractActor actor = this.allActors[i];
                references.AddItem<AbstractActor>(this.GUID + ".Actor." + i, actor);
                references.AddItem<Team>(actor, "Team", actor.team);
                actor.Dehydrate(references);
            }
            references.AddItem<ContractOverride>(this.GUID + ".ContractOverride", this.ActiveContract == null ? null : this.ActiveContract.Override);
            this.pendingReferenceBytes = references.ToBytes();
            this.pendingEncounterBytes = this.SaveEncounterLayer();
        }

        private int ContractSize()
        {
            Contract contract = this.ActiveContract;
            if (contract == null)
            {
                return ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
            }
            return ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL
                + ZENVORIA.Util.Serialization.StorageSpaceString(contract.mapName)
                + ZENVORIA.Util.Serialization.StorageSpaceString(contract.mapPath)
                + ZENVORIA.Util.Serialization.StorageSpaceString(contract.encounterObjectGuid)
                + ZENVORIA.Util.Serialization.StorageSpaceEnum(contract.ContractType)
                + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT * 2;
        }

        /// <summary>
        /// The encounter layer's GUID, then each encounter object's GUID and what its own Save
        /// writes (its state, an objective's status, a spawner's spawned flag ...).
        /// </summary>
        private byte[] SaveEncounterLayer()
        {
            if (this.EncounterLayerData == null)
            {
                return new byte[0];
            }
            List<EncounterObjectGameLogic> objects = new List<EncounterObjectGameLogic>(this.EncounterLayerData.BuildEncounterObjectDictionary().Values);
            objects.RemoveAll(o => !o.ShouldSave());
            List<byte[]> saved = new List<byte[]>();
            int size = ZENVORIA.Util.Serialization.StorageSpaceString(this.EncounterLayerData.encounterObjectGuid) + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            for (int i = 0; i < objects.Count; i++)
            {
                byte[] bytes = new byte[objects[i].Size()];
                using (SerializationStream objectStream = new SerializationStream(bytes))
                {
                    objects[i].Save(objectStream);
                }
                saved.Add(bytes);
                size += ZENVORIA.Util.Serialization.StorageSpaceString(objects[i].encounterObjectGuid) + ZENVORIA.Util.Serialization.StorageSpaceByteArray(bytes);
            }
            byte[] layerBytes = new byte[size];
            using (SerializationStream layerStream = new SerializationStream(layerBytes))
            {
                layerStream.PutString(this.EncounterLayerData.encounterObjectGuid);
                layerStream.PutInt(objects.Count);
                for (int i = 0; i < objects.Count; i++)
                {
                    layerStream.PutString(objects[i].encounterObjectGuid);
                    layerStream.PutByteArray(saved[i]);
                }
            }
            return layerBytes;
        }

        /// <summary>
        /// The saved layer's objects in the loaded scene take back their saved state, then the
        /// layer resumes (InitializeEncounterObjects of a loaded encounter).
        /// </summary>
        private void LoadEncounterLayer(byte[] layerBytes)
        {
            if (layerBytes == null || layerBytes.Length == 0)
            {
                return;
            }
            using (SerializationStream layerStream = new SerializationStream(layerBytes))
            {
                string layerGuid = layerStream.GetString();
                EncounterLayerData layer = System.Array.Find(Object.FindObjectsOfType<EncounterLayerData>(), l => l.encounterObjectGuid == layerGuid);
                if (layer == null)
                {
                    gameInfoLogger.LogError("The saved encounter layer " + layerGuid + " is not in the loaded scene");
                    return;
                }
                Dictionary<string, EncounterObjectGameLogic> objects = layer.BuildEncounterObjectDictionary();
                int count = layerStream.GetInt();
                for (int i = 0; i < count; i++)
                {
                    string guid = layerStream.GetString();
                    byte[] bytes = layerStream.GetByteArray();
                    EncounterObjectGameLogic item;
                    if (objects.TryGetValue(guid, out item))
                    {
                        using (SerializationStream objectStream = new SerializationStream(bytes))
                        {
                            item.Load(objectStream);
                        }
                        item.LoadComplete();
                    }
                }
                this.EncounterLayerData = layer;
                layer.InitializeEncounterObjects(this, false);
            }
        }

        public bool ShouldSave()
        {
            return true;
        }

        public int Size()
        {
            this.BuildSaveData();
            return ZENVORIA.Util.Serialization.StorageSpaceByteArray(this.pendingContractBytes)
                + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT * 4
                + ZENVORIA.Util.Serialization.StorageSpaceByteArray(this.pendingReferenceBytes)
                + this.ContractSize()
                + ZENVORIA.Util.Serialization.StorageSpaceByteArray(this.pendingEncounterBytes);
        }

        public void Save(SerializationStream stream)
        {
            if (this.pendingContractBytes == null)
            {
                this.BuildSaveData();
            }
            stream.PutByteArray(this.pendingContractBytes);
            stream.PutInt(this.teams.Count);
            stream.PutInt(this.allActors.Count);
            stream.PutInt(this.NetworkRandom.seed);
            stream.PutInt(this.NetworkRandom.randomCalls);
            stream.PutByteArray(this.pendingReferenceBytes);
            Contract contract = this.ActiveContract;
            stream.PutBool(contract != null);
            if (contract != null)
            {
                stream.PutString(contract.mapName);
                stream.PutString(contract.mapPath);
                stream.PutString(contract.encounterObjectGuid);
                stream.PutEnum(contract.ContractType);
                stream.PutInt(contract.Difficulty);
                stream.PutInt(contract.SalvagePotential);
            }
            stream.PutByteArray(this.pendingEncounterBytes);
            this.pendingContractBytes = null;
            this.pendingReferenceBytes = null;
            this.pendingEncounterBytes = null;
        }

        /// <summary>
        /// Restores a saved combat into this one: teams and units of the same GUIDs already here
        /// are replaced by the saved ones.
        /// </summary>
        public void Load(SerializationStream stream)
        {
            this.IsLoadingFromSave = true;
            Serializer.Deserialize(stream.GetByteArray(), typeof(CombatGameState), SerializationTarget.SaveGame, TargetMaskOperation.HAS_ANY, this);
            int teamCount = stream.GetInt();
            int actorCount = stream.GetInt();
            int seed = stream.GetInt();
            int randomCalls = stream.GetInt();
            // Each draw counts two calls, so drawing up to the saved count brings the generator
            // to where the combat left it.
            this.NetworkRandom.seed = seed;
            while (this.NetworkRandom.randomCalls < randomCalls)
            {
                this.NetworkRandom.Float(0f, 1f);
            }
            SerializableReferenceContainer references = new SerializableReferenceContainer();
            references.FromBytes(stream.GetByteArray());
            for (int i = 0; i < teamCount; i++)
            {
                Team team = references.GetItem<Team>(this.GUID + ".Team." + i);
                Team existing = this.FindTeamByGUID(team.GUID);
                if (existing != null)
                {
                    this.teams.Remove(existing);
                    this.TurnDirector.TurnActors.Remove(existing);
                }
                for (int j = 0; j < team.lances.Count; j++)
                {
                    team.lances[j].SetTeam(team);
                    team.lances[j].BehaviorVariables = references.GetItem<BehaviorVariableScope>(team.lances[j], "BehaviorVariables");
                    this.ItemRegistry.AddItem(team.lances[j]);
                }
                this.AddTeam(team);
            }
            for (int i = 0; i < actorCount; i++)
            {
                AbstractActor actor = references.GetItem<AbstractActor>(this.GUID + ".Actor." + i);
                AbstractActor existing = this.FindActorByGUID(actor.GUID);
                if (existing != null)
                {
                    this.RemoveActor(existing);
                }
                actor.Hydrate(references, this);
                actor.InitFromSave(this.DataManager);
                actor.Init(actor.CurrentPosition, actor.CurrentRotation.eulerAngles.y, true);
                this.AddActor(actor);
                actor.AddToTeam(references.GetItem<Team>(actor, "Team"));
                Pilot pilot = actor.GetPilot();
                if (pilot != null)
                {
                    pilot.Init(this, actor);
                }
            }
            if (stream.GetBool())
            {
                string mapName = stream.GetString();
                string mapPath = stream.GetString();
                string encounterGuid = stream.GetString();
                ContractType contractType = stream.GetEnum<ContractType>();
                int difficulty = stream.GetInt();
                int salvagePotential = stream.GetInt();
                ContractOverride contractOverride = references.GetItem<ContractOverride>(this.GUID + ".ContractOverride");
                this.ActiveContract = new Contract(mapName, mapPath, encounterGuid, contractType, this.BattleTechGame, contractOverride, null, true, difficulty, salvagePotential, null);
            }
            this.loadedEncounterBytes = stream.GetByteArray();
            for (int i = 0; i < this.teams.Count; i++)
            {
                for (int j = 0; j < this.teams[i].lances.Count; j++)
                {
                    Lance lance = this.teams[i].lances[j];
                    for (int k = 0; k < lance.unitGuids.Count; k++)
                    {
                        AbstractActor unit = this.FindActorByGUID(lance.unitGuids[k]);
                        if (unit != null)
                        {
                            unit.SetLance(lance);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The loaded scene is there: the saved encounter layer resumes in it and each unit gets
        /// its representation (InitGameRep, as at spawn).
        /// </summary>
        public void LoadComplete()
        {
            this.LoadEncounterLayer(this.loadedEncounterBytes);
            this.loadedEncounterBytes = null;
            for (int i = 0; i < this.allActors.Count; i++)
            {
                this.allActors[i].InitGameRep(null);
            }
            this.IsLoadingFromSave = false;
        }
    }
}
