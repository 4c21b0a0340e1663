namespace BattleTech
{
    /// <summary>
    /// The running game's state, made by UnityGameInstance: the message hub and the current combat.
    /// </summary>
    public class GameInstance
    {
        public GameInstance()
        {
            this.MessageCenter = new MessageCenter();
            this.DataManager = new BattleTech.Data.DataManager(this.MessageCenter);
            this.SaveManager = new BattleTech.Save.SaveManager(this.MessageCenter);
            this.ProfileManager = new BattleTech.Save.ProfileManager(this.MessageCenter);
            this.ApplicationConstants = ApplicationConstants.CreateFromSaved(this);
            this.MechStatisticsConstants = MechStatisticsConstantsDef.CreateFromSaved(this);
            this.NetworkServerManager = new BattleTech.Network.Server.NetworkServerManager(this.MessageCenter);
            this.NetworkGameInstance = new BattleTech.Network.Client.NetworkGameInstance(this, this.ProfileManager, this.NetworkServerManager);
            this.DataManager.SaveManager = this.SaveManager;
            this.DataManager.Unlocks = new BattleTech.Data.AssetUnlocks(this.DataManager, new BattleTech.Data.S3Manager(), this.ProfileManager, this.NetworkGameInstance);
            this.Achievements = new BattleTech.Achievements.BattleTechAchievmentsAPI(this);
            this.MessageCenter.AddSubscriber(MessageCenterMessageType.LevelLoadComplete, this.StartCareerOnSimGameLoad);
            this.MessageCenter.AddSubscriber(MessageCenterMessageType.LevelLoadComplete, this.OnLevelLoadComplete);
        }

        /// <summary>The saved combat whose map scene Load asked for, until it resumes in it.</summary>
        private CombatGameState loadedCombat;

        /// <summary>
        /// A loaded map scene that holds an encounter layer starts a combat on it, once a combat
        /// still running is ended (ShutdownCombatState): the saved combat Load asked for resumes
        /// in it; else with the contract the career launched (taken once), or without one a
        /// contract generated for the scene's map and encounter; all unit and pilot defs are
        /// requested. Once the DataManager has loaded what the contract asked for, in the
        /// foreground and the background (at once when nothing is left to load), the combat is
        /// built.
        /// </summary>
        private void OnLevelLoadComplete(MessageCenterMessage message)
        {
            EncounterLayerData layer = UnityEngine.Object.FindObjectOfType<EncounterLayerData>();
            if (layer == null)
            {
                return;
            }
            CombatGameState.ShutdownCombatState();
            if (this.loadedCombat != null)
            {
                CombatGameState loaded = this.loadedCombat;
                this.loadedCombat = null;
                this.StartCombat(loaded.ActiveContract, layer, loaded);
                return;
            }
            Contract contract = this.Simulation != null ? this.Simulation.SelectedContract : null;
            if (contract == null)
            {
                LevelLoadCompleteMessage loaded = (LevelLoadCompleteMessage)message;
                contract = ContractGenerator.Generate(this, loaded.Level, UnityEngine.SceneManagement.SceneManager.GetActiveScene().path, layer.encounterObjectGuid);
            }
            else
            {
                this.Simulation.SelectedContract = null;
            }
            ContractGenerator.AddAllSpawnOverridesGodDamnitIDidntWantToDoThisAgainPleaseGetRidOfMeForTheLoveOfGod(contract);
            this.WhenDataLoaded(delegate { this.StartCombat(contract, layer, null); });
        }

        /// <summary>
        /// The combat of the contract on the encounter layer: the map's metadata, the invocation
        /// handler, a team for each of the encounter's team definitions (an AI team for the
        /// computer's), the contract's units on the lance spawners and the encounter objects
        /// started, the mission named as the contract's override names it; then
        /// CombatGameCreatedMessage and EncounterBeginMessage, and round 1 begins. A loaded combat
        /// keeps its saved teams, units and mission name and resumes in the scene (LoadComplete)
        /// instead, is announced as created, and its saved turn goes on.
        /// </summary>
        private void StartCombat(Contract contract, EncounterLayerData layer, CombatGameState loaded)
        {
            CombatGameState combat = loaded ?? new CombatGameState(this);
            this.Combat = combat;
            combat.ActiveContract = contract;
            combat.SetMapMetaData(MapMetaData.LoadMapMetaData(contract, this.DataManager));
            combat.InvocationHandler = new InvocationHandler(combat);
            if (loaded != null)
            {
                combat.LoadComplete();
                this.MessageCenter.PublishMessage(new CombatGameCreatedMessage());
                combat.BeginCombat();
                return;
            }
            for (int i = 0; i < layer.teamDefinitionList.Count; i++)
            {
                TeamDefinition definition = layer.teamDefinitionList[i];
                combat.AddTeam(definition.playerControlsTeam ? new Team(combat, definition) : new AITeam(combat, definition));
            }
            combat.LocalPlayerTeamGuid = TeamDefinition.Player1TeamDefinitionGuid;
            combat.MissionName = contract.Override != null ? contract.Override.contractName : null;
            contract.ApplyLanceConfiguration(layer.BuildEncounterObjectDictionary().Values);
            layer.InitializeEncounterObjects(combat, true);
            contract.BeginMission();
            this.MessageCenter.PublishMessage(new CombatGameCreatedMessage());
            this.MessageCenter.PublishMessage(new EncounterBeginMessage());
            combat.BeginCombat();
        }

        private GameContext defaultContext;

        public ApplicationConstants ApplicationConstants { get; private set; }

        public MechStatisticsConstantsDef MechStatisticsConstants { get; private set; }

        /// <summary>
        /// True while a network game session is running.
        /// </summary>
        public bool IsMultiplayer
        {
            get { return this.NetworkGameInstance != null && this.NetworkGameInstance.IsNetworkGameActive(); }
        }

        /// <summary>
        /// The context texts and tags are resolved in: the career's when one runs, else one that
        /// holds only the data manager.
        /// </summary>
        public GameContext GetActiveContext()
        {
            if (this.Simulation != null && this.Simulation.Context != null)
            {
                return this.Simulation.Context;
            }
            if (this.defaultContext == null)
            {
                this.defaultContext = new GameContext();
                this.defaultContext.SetObject(GameContextObjectTagEnum.DataManager, this.DataManager);
            }
            return this.defaultContext;
        }

        public MessageCenter MessageCenter { get; private set; }

        public BattleTech.Data.DataManager DataManager { get; private set; }

        public BattleTech.Save.SaveManager SaveManager { get; private set; }

        /// <summary>
        /// One frame of the game's services: loads, save IO, profiles, web-service replies, network.
        /// </summary>
        public void Update(float deltaTime)
        {
            this.DataManager.Update(deltaTime);
            this.SaveManager.Update();
            this.ProfileManager.Update();
            BattleTech.Network.Services.BattleTechAPI.RunCallbacks();
            this.NetworkGameInstance.Update(deltaTime);
        }

        /// <summary>
        /// Continues a saved game: a campaign save gets a new SimGameState, which is rebuilt from
        /// the save's SimGameSave (Rehydrate) once its data is loaded (WhenDataLoaded) and joined
        /// to the hub objects of the SimGame scene when that scene is the active one (else when it
        /// loads); a combat saved with it ends the running combat and is read back into a new
        /// CombatGameState once the unit and pilot defs are loaded, and its map scene is requested
        /// (LevelLoadRequestMessage), where it resumes when the scene has loaded.
        /// </summary>
        public void Load(BattleTech.Save.GameInstanceSave save)
        {
            if (save == null)
            {
                throw new System.ArgumentNullException("save");
            }
            if (save.SimGameSave != null)
            {
                BattleTech.Save.SimGameStructure.SimGameSave simGameSave = save.SimGameSave;
                SimGameState simulation = new SimGameState(this, this.DataManager);
                simulation.RequestCareerData();
                bool inSimGame = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == SceneNameConstants.SIM_GAME_SCENE;
                this.WhenDataLoaded(delegate
                {
                    simulation.Rehydrate(simGameSave);
                    if (inSimGame)
                    {
                        this.AttachSimGameScene(simulation);
                    }
                });
            }
            if (save.CombatGameState != null)
            {
                CombatGameState.ShutdownCombatState();
                // The saved units find their defs as they are read: every unit and pilot def is
                // requested first, as for a new combat.
                this.DataManager.RequestAllResourcesOfType(BattleTechResourceType.PilotDef, true);
                this.DataManager.RequestAllResourcesOfType(BattleTechResourceType.MechDef, true);
                this.DataManager.RequestAllResourcesOfType(BattleTechResourceType.VehicleDef, true);
                this.DataManager.RequestAllResourcesOfType(BattleTechResourceType.TurretDef, true);
                this.WhenDataLoaded(delegate
                {
                    this.loadedCombat = new CombatGameState(this);
                    using (ZENVORIA.Util.SerializationStream stream = new ZENVORIA.Util.SerializationStream(save.ReferencesDataStream))
                    {
                        this.loadedCombat.Load(stream);
                    }
                    Contract contract = this.loadedCombat.ActiveContract;
                    this.MessageCenter.PublishMessage(new LevelLoadRequestMessage(contract.mapName, contract.mapPath, contract.encounterObjectGuid));
                });
            }
        }

        /// <summary>
        /// When the SimGame scene has loaded and no career is running, a new career is made as
        /// Load makes a saved one, filled from the shipped start data (CreateCareer) and written
        /// as its first save. The career, new or running, is joined to the scene's hub objects
        /// once its data is loaded.
        /// </summary>
        private void StartCareerOnSimGameLoad(MessageCenterMessage message)
        {
            if (((LevelLoadCompleteMessage)message).Level != SceneNameConstants.SIM_GAME_SCENE)
            {
                return;
            }
            if (this.Simulation != null)
            {
                SimGameState running = this.Simulation;
                this.WhenDataLoaded(delegate { this.AttachSimGameScene(running); });
                return;
            }
            SimGameState simulation = new SimGameState(this, this.DataManager);
            simulation.RequestCareerData();
            this.WhenDataLoaded(delegate
            {
                simulation.CreateCareer();
                this.AttachSimGameScene(simulation);
                string instanceGUID = System.Guid.NewGuid().ToString();
                BattleTech.Save.SimGameStructure.SimGameSave simGameSave = new BattleTech.Save.SimGameStructure.SimGameSave(instanceGUID);
                simulation.Dehydrate(simGameSave);
                this.SaveManager.SaveGameInstance(new BattleTech.Save.GameInstanceSave(instanceGUID, BattleTech.Save.SaveGameStructure.SaveReason.SIM_GAME_FIRST_SAVE, simGameSave, null));
            });
        }

        /// <summary>
        /// Joins the hub objects the SimGame scene holds to the career, as a map scene's encounter
        /// layer is found for a combat: the camera rig (Init) with its star map screen
        /// (Starmap.Screen), then the rooms, the conversation panel and the title card (AttachUX;
        /// the panel and the card are found hidden too). A scene without the hub's rooms leaves the
        /// career without them.
        /// </summary>
        private void AttachSimGameScene(SimGameState simulation)
        {
            BattleTech.UI.SGRoomManager roomManager = UnityEngine.Object.FindObjectOfType<BattleTech.UI.SGRoomManager>();
            if (roomManager == null)
            {
                return;
            }
            SimGameCameraController cameraController = UnityEngine.Object.FindObjectOfType<SimGameCameraController>();
            cameraController.Init(simulation);
            simulation.Starmap.Screen = cameraController.StarmapScreen;
            simulation.AttachUX(roomManager, UnityEngine.Object.FindObjectOfType<BattleTech.UI.SGDialogWidget>(true), UnityEngine.Object.FindObjectOfType<BattleTech.UI.SGTitleOverlay>(true));
        }

        /// <summary>
        /// Runs ready once the DataManager has nothing left to load, in the foreground or the
        /// background (at once when nothing is left): the requests the caller queued are processed.
        /// </summary>
        private void WhenDataLoaded(System.Action ready)
        {
            bool done = false;
            System.Func<MessageCenterMessage, bool> run = delegate (MessageCenterMessage message)
            {
                if (!done && !this.DataManager.IsLoading)
                {
                    done = true;
                    ready();
                }
                return done;
            };
            this.MessageCenter.AddFiniteSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, run);
            this.MessageCenter.AddFiniteSubscriber(MessageCenterMessageType.DataManagerAsyncLoadCompleteMessage, run);
            this.DataManager.ProcessRequests();
            run(null);
        }

        /// <summary>
        /// The combat in progress, or null.
        /// </summary>
        public CombatGameState Combat { get; set; }

        public SimGameState Simulation { get; set; }

        public BattleTech.Network.Client.NetworkGameInstance NetworkGameInstance { get; set; }

        public BattleTech.Network.Server.NetworkServerManager NetworkServerManager { get; set; }

        public BattleTech.Save.ProfileManager ProfileManager { get; set; }

        /// <summary>
        /// The achievements, following the game's messages from the start.
        /// </summary>
        public BattleTech.Achievements.BattleTechAchievmentsAPI Achievements { get; private set; }
    }
}
