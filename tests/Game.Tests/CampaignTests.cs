/*
 * Exercises a career simulation inside a started game. StartCareer boots the game, requests career
 * data, waits for the DataManager to finish loading and then creates the career; most tests act on
 * the returned SimGameState by passing days, queuing work orders, trading at the shop,
 * interpolating text or playing conversations, and then assert funds, tags, stats and published
 * messages. The hub tests register a scene-load callback (BuildHubWhenLoaded) before loading the
 * SimGame scene, and AssertHubJoined checks that the career wired itself to those objects. Save
 * round trips wait on SaveGameStructure messages through SerializationTests.RunUntilMessage. The
 * weighted-list tests seed Unity's global Random through Draw and need no career. Tests share
 * process-wide state: the game instance, TScript variables and the sound engine's playing count.
 */
using System.Collections.Generic;
using System.Linq;
using BattleTech;
using BattleTech.Achievements;
using BattleTech.Data;
using BattleTech.Framework;
using BattleTech.Save.SaveGameStructure;
using BattleTech.Save.SaveGameStructure.Messages;
using BattleTech.UI;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The campaign layer: a new career, its events, recruits, work orders, the shop,
    /// conversations, text interpolation, achievements and weighted draws.
    /// </summary>
    public class CampaignTests
    {
        /// <summary>
        /// The game started, then a new career made the way the game makes one.
        /// </summary>
        private static SimGameState StartCareer()
        {
            // The game instance and its DataManager must exist before a SimGameState can be
            // constructed on them.
            StartTests.StartGame();
            GameInstance game = UnityGameInstance.BattleTechGame;
            SimGameState sim = new SimGameState(game, game.DataManager);
            // RequestCareerData only queues loads, so the loop below pumps the engine until the
            // DataManager is idle; CreateCareer reads the loaded defs and must run after that.
            sim.RequestCareerData();
            Engine.RunUntil(() => !game.DataManager.IsLoading, 600);
            sim.CreateCareer();
            return sim;
        }

        [Fact]
        public void NewCareerStartsWithTheShippedRosterMechsFundsAndTags()
        {
            SimGameState sim = StartCareer();

            // Constructing the state is enough to make it the game's Simulation, which the
            // scene-driven tests rely on when they read game.Simulation.
            Assert.Same(sim, UnityGameInstance.BattleTechGame.Simulation);
            Assert.Equal("Boss", sim.Commander.Callsign);
            Assert.Equal(3, sim.PilotRoster.Count);
            Assert.Equal(2, sim.ActiveMechs.Count);
            Assert.Equal(1200000, sim.Funds);
            Assert.True(sim.CompanyTags.Contains("company_new"));
            Assert.True(sim.CommanderTags.Contains("commander_new"));
            Assert.Equal("starsystemdef_harbor", sim.CurSystem.ID);
        }
    

        /// <summary>
        /// Builds, when the SimGame scene loads, the hub objects the scene holds: the room manager,
        /// the conversation panel, the title card and the ship's camera rig (its Argo rooms, the
        /// Leopard's three compartments and the star map screen).
        /// </summary>
        private static void BuildHubWhenLoaded()
        {
            // The callback runs when the SimGame scene loads, so the objects exist before the
            // career looks them up.
            CombatTests.BuildWhenLoaded(SceneNameConstants.SIM_GAME_SCENE, () =>
            {
                GameObject hub = new GameObject("SimGameHub");
                // The hub stays inactive while components are added, so Unity defers their Awake
                // until SetActive(true) below, by which point every reference the rig reads has
                // been filled in.
                hub.SetActive(false);
                hub.AddComponent<SGRoomManager>();
                new GameObject("Dialog", typeof(SGDialogWidget)).transform.SetParent(hub.transform, false);
                hub.AddComponent<SGTitleOverlay>();
                SimGameCameraController rig = hub.AddComponent<SimGameCameraController>();
                rig.simCamera = hub.AddComponent<Camera>();
                hub.AddComponent<UnityEngine.PostProcessing.PostProcessingBehaviour>();
                hub.AddComponent<BattleTech.Rendering.BTPostProcess>();
                hub.AddComponent<BattleTech.Rendering.GlobalAdjustments>();
                rig.dofFocusTransform = hub.transform;
                rig.spaceController = hub.AddComponent<SimGameSpaceController>();
                rig.spaceController.spaceCamera = rig.simCamera;
                rig.hologramObject = new SimGameHolodisplay[0];
                rig.emblemDecals = new BattleTech.Rendering.BTDecal[0];
                rig.emblemDecalMaterialTemplate = new Material((Shader)null);
                rig.paintScheme = new BattleTech.Rendering.MechCustomization.MechPaintScheme(null, null, null, null);
                rig.emblemScheme = new BattleTech.Rendering.MechCustomization.MechEmblemScheme(null, default);
                // One list serves two purposes: it builds the room prefabs in order and is later
                // stored in the private simGameRooms field, so prefab i belongs to rooms[i].
                List<DropshipLocation> rooms = new List<DropshipLocation> { DropshipLocation.CPT_QUARTER, DropshipLocation.MECH_BAY, DropshipLocation.NAVIGATION };
                rig.simGameRoomPrefabs = rooms.Select(r => AddRoom(hub, r.ToString())).ToArray();
                // Three Leopard compartment rooms are built the same way, named Leopard0 to
                // Leopard2.
                rig.leopardRoomPrefabs = Enumerable.Range(0, 3).Select(i => AddRoom(hub, "Leopard" + i)).ToArray();
                GameObject starmap = new GameObject("Starmap");
                starmap.transform.SetParent(hub.transform, false);
                // The room lists and the star map screen are private instance fields, so they are
                // set through reflection.
                System.Reflection.BindingFlags field = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                typeof(SimGameCameraController).GetField("simGameRooms", field).SetValue(rig, rooms);
                typeof(SimGameCameraController).GetField("simGameLeopardRooms", field).SetValue(rig, new List<DropshipLocation>());
                typeof(SimGameCameraController).GetField("starmapScreen", field).SetValue(rig, starmap.AddComponent<StarmapRenderer>());
                // Activation runs the deferred Awake calls on the fully wired hub.
                hub.SetActive(true);
            });
        }

        /// <summary>
        /// Builds one room object under the hub with a single camera position at its own transform;
        /// useDOF and dofFocus each hold one element to match that single position, and no
        /// characters are placed.
        /// </summary>
        private static SimGameRoom AddRoom(GameObject hub, string name)
        {
            GameObject roomObject = new GameObject(name);
            roomObject.transform.SetParent(hub.transform, false);
            SimGameRoom room = roomObject.AddComponent<SimGameRoom>();
            room.cameraPositions = new[] { roomObject.transform };
            room.cameraChar = new SimGameState.SimGameCharacterType[0];
            room.useDOF = new[] { false };
            room.dofFocus = new Transform[1];
            return room;
        }

        /// <summary>
        /// The career runs in the hub the scene holds: entering the mech bay plays Yang's bark and
        /// clicking him plays his conversation (its choice runs its action); in navigation,
        /// clicking Sumire starts hers; leaving it hides the star map.
        /// </summary>
        private static void AssertHubJoined(SimGameState sim)
        {
            // The career must hold the scene's own room manager and camera rig, not ones it
            // created itself, and its star map must render to the rig's screen.
            Assert.Same(Object.FindObjectOfType<SGRoomManager>(), sim.RoomManager);
            Assert.Same(sim, sim.RoomManager.Sim);
            Assert.Same(Object.FindObjectOfType<SimGameCameraController>(), sim.CameraController);
            Assert.Same(sim.CameraController.StarmapScreen, sim.Starmap.Screen);
            SGDialogWidget dialog = sim.DialogPanel;
            // Baseline of sounds playing on the global audio object; entering the mech bay must
            // add exactly one, which is Yang's bark.
            int playing = AkSoundEngine.GetPlayingCount(WwiseManager.GlobalAudioObject.gameObject);
            sim.SetSimRoomState(DropshipLocation.MECH_BAY);
            Assert.Same(sim.RoomManager.MechBayRoom, sim.RoomManager.CurrentRoom);
            Assert.Equal(playing + 1, AkSoundEngine.GetPlayingCount(WwiseManager.GlobalAudioObject.gameObject));
            // Clearing the variable means a later "ready" can only have come from the chosen
            // response's action.
            TScript.TsEnvironment.Instance.setVariable("yang_mechs", string.Empty);
            sim.RoomManager.MechBayRoom.CharacterClickedOn(SimGameState.SimGameCharacterType.YANG);
            Assert.Equal("The mechs are repaired and ready, Commander.", dialog.CurrentWords);
            Assert.Equal("Yang", dialog.CurrentCast.firstName);
            dialog.SelectResponse(0);
            // A selected response advances asynchronously; input stays locked until the next line
            // is shown and the response's action has run.
            Engine.RunUntil(() => !sim.ConversationManager.IsInputLocked(), 300);
            Assert.Equal("ready", TScript.TsEnvironment.Instance.getVariable("yang_mechs"));
            // Continuing past the final line closes the conversation.
            dialog.Continue();
            Assert.False(sim.ConversationManager.IsOn);
            // UNSET names no crew member, so no conversation starts.
            sim.ConversationManager.BeginCharacterConversation(SimGameState.SimGameCharacterType.UNSET);
            Assert.False(sim.ConversationManager.IsOn);

            sim.SetSimRoomState(DropshipLocation.NAVIGATION);
            Assert.Same(sim.RoomManager.NavRoom, sim.RoomManager.CurrentRoom);
            // Entering navigation shows the star map with every system the career knows.
            Assert.Equal(sim.Starmap.Systems, sim.Starmap.Screen.ShownSystems);
            sim.RoomManager.NavRoom.CharacterClickedOn(SimGameState.SimGameCharacterType.SUMIRE);
            Assert.Equal("The nav charts are up to date, Commander.", dialog.CurrentWords);
            Assert.Equal("Sumire", dialog.CurrentCast.firstName);
            dialog.SelectResponse(0);
            Engine.RunUntil(() => !sim.ConversationManager.IsInputLocked(), 300);
            dialog.Continue();
            sim.SetSimRoomState(DropshipLocation.MECH_BAY);
            // Leaving navigation for the mech bay hides the star map again.
            Assert.False(sim.Starmap.Screen.StarmapVisible);
        }

        [Fact]
        public void SimGameSceneLoadStartsACareerInTheHubWhoseFirstSaveLoadsBackWithItsRandomSequence()
        {
            StartTests.StartGame();
            GameInstance game = UnityGameInstance.BattleTechGame;
            SaveGameStructure saves = game.SaveManager.GameInstanceSaves;
            // The build callback has to be registered before the load, because the career joins
            // the hub as soon as the scene is up.
            BuildHubWhenLoaded();

            // Loading the SimGame scene starts a career and writes its first save; the helper
            // pumps the engine until the save-complete message arrives. The lambda reports a
            // refused scene load as -1.
            Assert.True(SerializationTests.RunUntilMessage<StructureSaveComplete>(MessageCenterMessageType.SaveGameStructure_StructureSaveComplete,
                () => LevelLoader.LoadScene(SceneNameConstants.SIM_GAME_SCENE) ? 0 : -1).Success);
            SimGameState sim = game.Simulation;
            Assert.Equal("Boss", sim.Commander.Callsign);
            AssertHubJoined(sim);

            // Listed from disk and loaded back into the game as a career like the one started.
            SerializationTests.RunUntilMessage<StructureRefreshedMessage>(MessageCenterMessageType.SaveGameStructure_StructureRefreshedMessage, () => { saves.Refresh(); return 0; });
            // The newest campaign slot is the automatic first save, and its company name is
            // derived from the commander's callsign.
            SlotModel slot = saves.MostRecentCampaignSave;
            Assert.Equal(SaveReason.SIM_GAME_FIRST_SAVE, slot.SaveReason);
            Assert.Equal("Boss's Career", slot.CompanyName);
            // LoadGameInstance reads the slot asynchronously; game.Load then builds a new
            // SimGameState from the loaded save, and the loop waits until its commander is
            // restored.
            StructureLoadComplete loaded = SerializationTests.RunUntilMessage<StructureLoadComplete>(MessageCenterMessageType.SaveGameStructure_StructureLoadComplete,
                () => { game.SaveManager.LoadGameInstance(slot); return 0; });
            game.Load(loaded.GameInstanceSave);
            SimGameState back = game.Simulation;
            Engine.RunUntil(() => back.Commander != null, 600);
            // The reloaded career is a separate object whose state matches the one that was
            // started.
            Assert.NotSame(sim, back);
            Assert.Equal("Boss", back.Commander.Callsign);
            Assert.Equal(sim.Funds, back.Funds);
            Assert.Equal(sim.PilotRoster.Select(p => p.Callsign), back.PilotRoster.Select(p => p.Callsign));
            Assert.Equal(sim.CommanderTags, back.CommanderTags);
            Assert.Equal(sim.ActiveMechs.Values.Select(m => m.Description.Id), back.ActiveMechs.Values.Select(m => m.Description.Id));
            foreach (MechDef mech in back.ActiveMechs.Values)
            {
                // Mechs are paired by GUID, so every loaded mech is compared with the one it was
                // saved from.
                MechDef started = sim.ActiveMechs.Values.First(m => m.GUID == mech.GUID);
                // Same, not Equal: both careers resolve the chassis to the one def the DataManager
                // holds.
                Assert.Same(started.Chassis, mech.Chassis);
                Assert.Equal(started.Locations.Select(l => (l.Location, l.CurrentArmor, l.CurrentRearArmor, l.CurrentInternalStructure)),
                    mech.Locations.Select(l => (l.Location, l.CurrentArmor, l.CurrentRearArmor, l.CurrentInternalStructure)));
                Assert.True(MechValidationRules.ValidateMechCanBeFielded(back, mech));
                Assert.Empty(MechValidationRules.GetMechFieldableWarnings(back.DataManager, mech));
            }
            // The random generator's state is saved too, so the next five ints from the original
            // and from the reloaded career must match one for one.
            Assert.Equal(Enumerable.Range(0, 5).Select(i => sim.NetworkRandom.Int()), Enumerable.Range(0, 5).Select(i => back.NetworkRandom.Int()));
            AssertHubJoined(back);

            // The SimGame scene loaded again holds hub objects of its own: the running career joins them.
            BuildHubWhenLoaded();
            Assert.True(LevelLoader.LoadScene(SceneNameConstants.SIM_GAME_SCENE));
            // CanLoadScene becomes true again only after the scene load has finished.
            Engine.RunUntil(() => LevelLoader.CanLoadScene(), 600);
            AssertHubJoined(back);
        }

        [Fact]
        public void ALaunchedContractHasItsMapLoadedAndTheCombatStartsWithIt()
        {
            SimGameState sim = StartCareer();
            GameInstance game = sim.BattleTechGame;
            // The override only names the contract, and the name later appears as the combat's
            // mission name and in the save slot's text.
            ContractOverride design = new ContractOverride();
            design.contractName = "Proving Grounds Drill";
            Contract contract = ContractGenerator.Generate(game, "mapGeneral_provingGrounds", "maps/mapGeneral_provingGrounds", "encounter-launched", design);
            // Each of the two teams is given 4 mechs, which is where the 8 mechs asserted below
            // come from.
            CombatTests.BuildWhenLoaded(contract.mapName, () => CombatTests.BuildEncounter(TeamController.Player1, TeamController.Computer, 4));

            // Launching the contract loads its map scene; the combat game is created only after
            // that load, which is why the loop waits for game.Combat.
            sim.PrepareBreadcrumb(contract);
            Engine.RunUntil(() => game.Combat != null, 1200);

            Assert.Equal("mapGeneral_provingGrounds", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            Assert.NotNull(game.Combat);
            Assert.Same(contract, game.Combat.ActiveContract);
            Assert.Equal(Contract.ContractState.InProgress, contract.State);
            Assert.Equal(8, game.Combat.AllMechs.Count);
            // Every mech is piloted by a pilot def whose ID starts with pilot_cvs.
            Assert.All(game.Combat.AllMechs, m => Assert.StartsWith("pilot_cvs", m.GetPilot().pilotDef.Description.Id));

            Assert.Equal("Proving Grounds Drill", game.Combat.MissionName);
            // A manual save taken from inside combat, which is listed later among the skirmish
            // slots.
            Assert.True(SerializationTests.RunUntilMessage<StructureSaveComplete>(MessageCenterMessageType.SaveGameStructure_StructureSaveComplete,
                () => game.SaveManager.SaveGameInstance(new BattleTech.Save.GameInstanceSave(System.Guid.NewGuid().ToString(), SaveReason.MANUAL, null, game.Combat))).Success);

            // The launched contract is used once: the map loaded again from inside the combat ends
            // that combat before one with a contract of its own is created.
            List<MessageCenterMessageType> published = new List<MessageCenterMessageType>();
            // Recording the messages in publish order makes it possible to assert that the old
            // combat is destroyed before the new one is created.
            game.MessageCenter.AddSubscriber(MessageCenterMessageType.OnCombatGameDestroyed, message => published.Add(message.MessageType));
            game.MessageCenter.AddSubscriber(MessageCenterMessageType.OnCombatGameCreated, message => published.Add(message.MessageType));
            CombatTests.LoadMapScene(contract.mapName, () => CombatTests.BuildEncounter(TeamController.Player1, TeamController.Computer, 4));
            Engine.RunUntil(() => published.Contains(MessageCenterMessageType.OnCombatGameCreated), 1200);
            Assert.Equal(new[] { MessageCenterMessageType.OnCombatGameDestroyed, MessageCenterMessageType.OnCombatGameCreated }, published);
            // The reloaded map gets a fresh contract, because the launched one has already been
            // used.
            Assert.NotSame(contract, game.Combat.ActiveContract);
            Assert.Equal(8, game.Combat.AllMechs.Count);

            // The battle saved by hand is named in the save list of a game started afresh.
            StartTests.StartGame(Application.persistentDataPath);
            SaveGameStructure saves = UnityGameInstance.BattleTechGame.SaveManager.GameInstanceSaves;
            SerializationTests.RunUntilMessage<StructureRefreshedMessage>(MessageCenterMessageType.SaveGameStructure_StructureRefreshedMessage, () => { saves.Refresh(); return 0; });
            // Exactly one skirmish slot exists, and its display text joins the save reason with
            // the mission name.
            Assert.Equal("Manual Save: Proving Grounds Drill", Assert.Single(saves.GetAllSkirmishSlots()).GetDisplayText());
        }

        /// <summary>
        /// Days pass until the daily tracker raises an event (its chance grows each miss).
        /// </summary>
        private static SimGameEventDef PassDaysUntilEvent(SimGameState sim, int maxDays)
        {
            // Stops at the first day that leaves an active event, or after maxDays days; it
            // returns null when no event fired. If an event is already active, no day passes.
            for (int day = 0; day < maxDays && sim.ActiveEvent == null; day++)
            {
                sim.OnDayPassed();
            }
            return sim.ActiveEvent;
        }

        [Fact]
        public void CareerEventFiresOnItsRequirementsAndItsOptionsChangeFundsTagsAndPilotStats()
        {
            SimGameState sim = StartCareer();
            // The rookie's Guts is captured before any event, so the keep option's +1 can be
            // measured against it.
            Pilot rookie = sim.PilotRoster.First(p => p.Callsign == "Rookie");
            int guts = rookie.Guts;

            SimGameEventDef fired = PassDaysUntilEvent(sim, 40);
            Assert.Equal("event_salvage_find", fired.Description.Id);
            // The fired event records the pilot it picked in the context, and here that pilot is
            // the rookie.
            Assert.Same(rookie, sim.Context.GetObject(GameContextObjectTagEnum.TargetMechWarrior));
            // Choosing sell resolves the event: it pays 25000 and adds a company tag, as the next
            // asserts show.
            sim.OnEventOptionSelected(sim.GetAvailableOptions(fired).First(o => o.Description.Id == "event_salvage_find_sell"));
            Assert.Null(sim.ActiveEvent);
            Assert.Equal(1200000 + 25000, sim.Funds);
            Assert.True(sim.CompanyTags.Contains("company_sold_salvage"));

            // The same event fires again; the keep option raises the rookie's Guts by one and tags
            // the pilot, and funds stay unchanged.
            fired = PassDaysUntilEvent(sim, 40);
            sim.OnEventOptionSelected(sim.GetAvailableOptions(fired).First(o => o.Description.Id == "event_salvage_find_keep"));
            Assert.Equal(guts + 1, rookie.Guts);
            Assert.True(rookie.pilotDef.PilotTags.Contains("pilot_salvager"));
            Assert.Equal(1200000 + 25000, sim.Funds);

            // The rookie now carries the excluded tag and no other pilot has the required one.
            Assert.Null(PassDaysUntilEvent(sim, 60));
        }

        [Fact]
        public void CommanderEventFiresOnTheCommandersTags()
        {
            SimGameState sim = StartCareer();
            // The rookie carries the salvage event's excluded tag, so only the commander's event qualifies.
            sim.PilotRoster.First(p => p.Callsign == "Rookie").pilotDef.PilotTags.Add("pilot_salvager");
            // A minimal commander-scoped event that requires the commander_new tag, which a new
            // career's commander carries; it has no options.
            SimGameEventDef letter = new SimGameEventDef();
            letter.FromJSON(@"{ ""Description"": { ""Id"": ""event_commander_letter"", ""Name"": ""A Letter"", ""Details"": """", ""Icon"": """" },
                ""Scope"": ""Commander"", ""Weight"": 100, ""PublishState"": ""PUBLISHED"", ""EventType"": ""NORMAL"",
                ""Requirements"": { ""Scope"": ""Commander"", ""RequirementTags"": { ""items"": [ ""commander_new"" ] }, ""ExclusionTags"": { ""items"": [] }, ""RequirementComparisons"": [] },
                ""AdditionalRequirements"": [], ""AdditionalObjects"": [], ""Options"": [] }");
            // The event is registered in both the DataManager and the MetadataDatabase, and the
            // using block disposes the database once it has been updated.
            sim.DataManager.StoreSimGameEventDef(letter);
            using (MetadataDatabase db = new MetadataDatabase())
            {
                db.UpdateEventDef(letter);
            }

            // The null-conditional makes a day range with no event fail as a mismatched ID instead
            // of throwing.
            Assert.Equal("event_commander_letter", PassDaysUntilEvent(sim, 60)?.Description.Id);
        }
    

        [Fact]
        public void RecruitsFollowTheLifepathDataAndTakeNamesFromTheShippedLists()
        {
            SimGameState sim = StartCareer();
            DataManager dm = sim.DataManager;
            // The lifepath nodes and name lists come from the IDs in the career-start constants,
            // resolved through the DataManager.
            List<LifepathNodeDef> paths = sim.Constants.CareerStart.LifepathNodes.Select(id => dm.LifepathNodeDefs.Get(id)).ToList();
            List<SimGameStringList> names = sim.Constants.CareerStart.NameLists.Select(id => dm.SimGameStringLists.Get(id)).ToList();
            PilotGenerator generator = new PilotGenerator(sim, paths, names);
            // A career draws on its own seed; a fixed one makes the two dozen draws repeat.
            sim.NetworkRandom.seed = 0;

            List<PilotDef> ronin;
            // Every recruit returned is a normal pilot; the ronin list has to come back empty.
            List<PilotDef> recruits = generator.GeneratePilots(24, 1, 0f, out ronin);

            Assert.Equal(24, recruits.Count);
            Assert.Empty(ronin);
            List<string> female = dm.SimGameStringLists.Get("names_first_female").ToList();
            List<string> male = dm.SimGameStringLists.Get("names_first_male").ToList();
            foreach (PilotDef recruit in recruits)
            {
                HumanDescriptionDef d = recruit.Description;
                // Each recruit starts from one of two origins, farm or soldier, shown by its tag.
                Assert.True(recruit.PilotTags.Contains("pilot_farm") || recruit.PilotTags.Contains("pilot_soldier"));
                if (recruit.PilotTags.Contains("pilot_soldier"))
                {
                    // The advanced origin ends the path at once: 1 + its stat results.
                    Assert.Equal(new[] { 4, 3, 3, 3 }, new[] { recruit.BaseGunnery, recruit.BasePiloting, recruit.BaseGuts, recruit.BaseTactics });
                    Assert.InRange(d.Age, 18 + 1 + 10, 18 + 6 + 10);
                }
                else
                {
                    // The farm is forced on to the militia (it needs pilot_farm); the militia may
                    // stop, end, or go on to the academy (it needs Gunnery 3, which the militia gives).
                    bool militia = recruit.PilotTags.Contains("pilot_militia");
                    bool academy = recruit.PilotTags.Contains("pilot_academy");
                    Assert.True(militia);
                    Assert.Equal(academy ? 4 : 3, recruit.BaseGunnery);
                    Assert.Equal(academy ? 3 : 2, recruit.BasePiloting);
                    Assert.Equal(2, recruit.BaseGuts);
                    Assert.Equal(2, recruit.BaseTactics);
                    // Worked range: a militia-only recruit is 18+1+4+3 = 26 to 18+6+4+3 = 31 years
                    // old, and the academy adds 2, giving 28 to 33.
                    Assert.InRange(d.Age, 18 + 1 + 4 + 3 + (academy ? 2 : 0), 18 + 6 + 4 + 3 + (academy ? 2 : 0));
                }
                // A recruit with neither gender may take a first name from either list.
                Assert.Contains(d.FirstName, d.Gender == Gender.Female ? female : d.Gender == Gender.Male ? male : female.Concat(male).ToList());
                Assert.Contains(d.LastName, dm.SimGameStringLists.Get("names_last").ToList());
                Assert.Contains(d.Callsign, dm.SimGameStringLists.Get("names_callsign").ToList());
                Assert.NotNull(recruit.PortraitSettings);
            }
            // Both origins and both militia endings come up over two dozen recruits.
            Assert.Contains(recruits, r => r.PilotTags.Contains("pilot_soldier"));
            Assert.Contains(recruits, r => r.PilotTags.Contains("pilot_academy"));
            Assert.Contains(recruits, r => r.PilotTags.Contains("pilot_militia") && !r.PilotTags.Contains("pilot_academy"));
        }
    

        [Fact]
        public void MechLabOrderCompletesAfterItsDaysAndTheShopBuysAndSells()
        {
            SimGameState sim = StartCareer();
            // ActiveMechs is indexed by its key, and 0 picks the first mech of the new career.
            MechDef mech = sim.ActiveMechs[0];
            List<WorkOrderEntry_MechLab> completed = new List<WorkOrderEntry_MechLab>();
            sim.MessageCenter.AddSubscriber(MessageCenterMessageType.OnSimGameMLOrderComplete,
                m => completed.Add(((SimGameMLOrderCompleteMessage)m).workOrder));

            // 12 armor points: 12 tech points (5 a day, so done on the third day) and 1200 C-Bills.
            WorkOrderEntry_ModifyMechArmor order = sim.CreateMechArmorModifyWorkOrder(mech.GUID, ChassisLocations.CenterTorso, 12, 40, 12);
            Assert.True(sim.AddWorkOrder(order));
            // The cost is charged when the order is added, not when it completes.
            Assert.Equal(1200000 - 1200, sim.Funds);
            // While the order is open it is the work order tracked for that mech.
            Assert.Same(order, sim.GetWorkOrderEntryForMech(mech));
            sim.OnDayPassed();
            sim.OnDayPassed();
            Assert.False(order.IsMechLabComplete);
            Assert.Empty(completed);
            sim.OnDayPassed();
            Assert.True(order.IsMechLabComplete);
            Assert.Equal(new[] { order }, completed);
            // Once complete, the order is no longer tracked for the mech.
            Assert.Null(sim.GetWorkOrderEntryForMech(mech));

            Shop shop = sim.CurSystem.Shop;
            int funds = sim.Funds;
            // The shop's stock of this laser covers two purchases; the third returns false and
            // charges nothing, as the funds check below confirms.
            Assert.True(shop.Purchase("weapondef_laser_medium", ShopItemType.Weapon, Shop.PurchaseType.Normal));
            Assert.True(shop.Purchase("weapondef_laser_medium", ShopItemType.Weapon, Shop.PurchaseType.Normal));
            Assert.False(shop.Purchase("weapondef_laser_medium", ShopItemType.Weapon, Shop.PurchaseType.Normal));
            Assert.Equal(funds - 2 * 40000, sim.Funds);
            Assert.Equal(2, sim.GetItemCount("weapondef_laser_medium", typeof(WeaponDef), SimGameState.ItemCountType.ALL));
            // The heat sinks never run out and sell 10% under cost.
            Assert.True(shop.Purchase("heatsinkdef_standard", ShopItemType.HeatSink, Shop.PurchaseType.Normal));
            // One heat sink costs 9000 on top of the two lasers at 40000 each.
            Assert.Equal(funds - 2 * 40000 - 9000, sim.Funds);

            // Selling returns 20000 for a laser bought at 40000 and lowers the owned count from 2
            // to 1.
            Assert.True(shop.SellItem("weapondef_laser_medium", ShopItemType.Weapon, false));
            Assert.Equal(funds - 2 * 40000 - 9000 + 20000, sim.Funds);
            Assert.Equal(1, sim.GetItemCount("weapondef_laser_medium", typeof(WeaponDef), SimGameState.ItemCountType.ALL));
            // The sold laser can be bought back even though the third purchase failed before.
            Assert.True(shop.Purchase("weapondef_laser_medium", ShopItemType.Weapon, Shop.PurchaseType.Normal));
            // Selling an item the company does not own fails.
            Assert.False(shop.SellItem("weapondef_autocannon_light", ShopItemType.Weapon, false));
        }
    

        [Fact]
        public void InterpolatorFillsATemplateFromTheCareerContext()
        {
            SimGameState sim = StartCareer();
            // Funds become 1200000 - 200000 = 1000000, the figure the template must print.
            sim.AddFunds(-200000);

            string text = BattleTech.StringInterpolation.Interpolator.Interpolate(
                "{COMMANDER.Callsign} lands on {TGT_SYSTEM.Name} with {COMPANY.Funds} C-Bills.", sim.Context);
            // TGT_SYSTEM resolves to the current system, whose ID is starsystemdef_harbor and
            // whose name is Harbor.
            Assert.Equal("Boss lands on Harbor with 1000000 C-Bills.", text);

            // The shipped event's text names the pilot it picked.
            sim.Context.SetObject(GameContextObjectTagEnum.TargetMechWarrior, sim.PilotRoster.First(p => p.Callsign == "Rookie"));
            Assert.StartsWith("Rookie found a crate", BattleTech.StringInterpolation.Interpolator.Interpolate(
                sim.DataManager.SimGameEventDefs.Get("event_salvage_find").Description.Details, sim.Context));
            // A slot that is empty, or an expression without a member, is marked in the text.
            Assert.Equal("To ERROR and ERROR.", BattleTech.StringInterpolation.Interpolator.Interpolate("To {SEC_MW.Callsign} and {COMMANDER}.", sim.Context));
        }
    

        [Fact]
        public void AchievementsAreAwardedByTheirProcessorsWithoutSteam()
        {
            SimGameState sim = StartCareer();
            GameInstance game = UnityGameInstance.BattleTechGame;
            BattleTechAchievmentsAPI api = game.Achievements;
            List<AchievementID> awarded = new List<AchievementID>();
            game.MessageCenter.AddSubscriber(MessageCenterMessageType.UpdateAchievements,
                m => awarded.Add(((UpdateAchievementMessage)m).updatedAchievement.AchievementId));

            // A won skirmish between two empty lances is a clash win; a lost one is a loss.
            Contract won = new Contract("map", "maps/map", "guid", ContractType.ArenaSkirmish, game, null, null, false, 0, 0, null);
            won.Complete(MissionResult.Victory);
            game.MessageCenter.PublishMessage(new AchievementSkirmishCompleteMessage(won, false));
            Assert.True(api.HasAchievement(AchievementID.SKIRMISH_CLASH_WIN));
            Assert.False(api.HasAchievement(AchievementID.SKIRMISH_LOSS_1));
            // The ten-win achievement counts progress, so one win moves it to 1.
            Assert.Equal(1, api.SafeGetAchievement(AchievementID.SKIRMISH_WINS_10).CurrentValue);

            // Credits: 5 million reached, not before, and not 10 million.
            sim.AddFunds(5000000 - 1 - sim.Funds);
            Assert.False(api.HasAchievement(AchievementID.SIM_5_MIL));
            sim.AddFunds(1);
            Assert.True(api.HasAchievement(AchievementID.SIM_5_MIL));
            Assert.False(api.HasAchievement(AchievementID.SIM_10_MIL));

            // A mech-lab refit (an order holding a component install) counts when it completes.
            MechDef mech = sim.ActiveMechs[0];
            WorkOrderEntry_MechLab refit = new WorkOrderEntry_MechLab(WorkOrderType.MechLabGeneric, "refit", "Refit", mech.GUID, 0);
            // The refit holds a component install that mounts the first inventory item to the left
            // torso, from its current location.
            refit.AddSubEntry(sim.CreateComponentInstallWorkOrder(mech.GUID, mech.Inventory[0], ChassisLocations.LeftTorso, mech.Inventory[0].MountedLocation));
            Assert.True(sim.AddWorkOrder(refit));
            sim.OnDayPassed();
            Assert.True(refit.IsMechLabComplete);
            // The refit achievement counts progress, so one completed refit moves it to 1.
            Assert.Equal(1, api.SafeGetAchievement(AchievementID.MECHLAB_REFIT_25).CurrentValue);
            // The published updates must arrive in this order; updates for the higher tiers of the
            // same counters are filtered out before comparing.
            Assert.Equal(new[] { AchievementID.SKIRMISH_CLASH_WIN, AchievementID.SKIRMISH_WINS_10, AchievementID.SIM_5_MIL, AchievementID.MECHLAB_REFIT_25 },
                awarded.Where(a => a != AchievementID.SKIRMISH_WINS_50 && a != AchievementID.SKIRMISH_WINS_100 && a != AchievementID.MECHLAB_REFIT_50).ToArray());
        }
    

        private static List<string> Draw(WeightedList<string> list, int seed, int count)
        {
            // GetNext draws from Unity's global Random, so reseeding it makes the draws repeat for
            // the same seed.
            Random.InitState(seed);
            List<string> draws = new List<string>();
            for (int i = 0; i < count; i++)
            {
                draws.Add(list.GetNext());
            }
            return draws;
        }

        [Fact]
        public void WeightedDrawsFollowTheirWeightsAndRepeatWithTheSeed()
        {
            WeightedList<string> list = new WeightedList<string>(WeightedListType.WeightedRandom,
                new List<string> { "rare", "common", "never" }, new List<int> { 1, 3, 0 });

            List<string> draws = Draw(list, 1234, 4000);
            Assert.DoesNotContain("never", draws);
            // Weights 1 and 3 give rare about a quarter of 4000 draws, roughly 1000, and the range
            // allows 150 either way; weight 0 is never drawn.
            Assert.InRange(draws.Count(d => d == "rare"), 850, 1150);
            // Draw reseeds, so a second run with the same seed repeats the first 50 draws.
            Assert.Equal(draws.Take(50), Draw(list, 1234, 50));

            // Drawn once each: every element comes up once before the list refills.
            WeightedList<string> once = new WeightedList<string>(WeightedListType.WeightedRandom | WeightedListType.UseOnce,
                new List<string> { "a", "b", "c" }, new List<int> { 5, 1, 1 });
            // Six draws are two full rounds of three; each round holds every element once,
            // whatever its weight.
            List<string> round = Draw(once, 7, 6);
            Assert.Equal(new[] { "a", "b", "c" }, round.Take(3).OrderBy(x => x));
            Assert.Equal(new[] { "a", "b", "c" }, round.Skip(3).OrderBy(x => x));
        }

        [Fact]
        public void AMultiUseListGivesEachItemItsDrawsInTurn()
        {
            WeightedList<string> list = new WeightedList<string>(WeightedListType.UseMultipleTimes,
                new List<string> { "a", "b", "c" }, null, 1);

            // With no weights, the list hands out each item twice in turn before moving to the
            // next.
            Assert.Equal(new[] { "a", "a", "b", "b", "c", "c" }, Draw(list, 1, 6));
        }
    

        /// <summary>
        /// Plays the shipped quartermaster conversation, answering with the given response, and
        /// returns the line the quartermaster answers with.
        /// </summary>
        private static string PlayQuartermaster(SimGameState sim, SGDialogWidget dialog, int response)
        {
            isogame.Conversation convo = sim.DataManager.SimGameConversations.Get("convo_quartermaster");
            // The conversation is started with the quartermaster cast def and an empty string
            // argument.
            sim.ConversationManager.StartConversation(convo, string.Empty, null, sim.GetCastDef("castDef_Quartermaster", false), false);
            Assert.True(sim.ConversationManager.IsOn);
            Assert.StartsWith("We have spare armor plates", dialog.CurrentWords);
            // Response 0 fits the plates and response 1 sells them.
            Assert.Equal(new[] { "Fit them to the mechs.", "Sell them." }, dialog.CurrentResponses.Select(r => r.link.responseText));
            Assert.Equal("Oren", dialog.CurrentCast.firstName);

            dialog.SelectResponse(response);
            // The chosen response advances asynchronously, so the engine runs until input unlocks
            // before the answer is read.
            Engine.RunUntil(() => !sim.ConversationManager.IsInputLocked(), 300);
            string answer = dialog.CurrentWords;
            // The answer is the final line: continuing past it ends the conversation and hides the
            // panel.
            Assert.True(dialog.IsLastMessage);
            dialog.Continue();
            Assert.False(sim.ConversationManager.IsOn);
            Assert.False(dialog.IsShowing);
            return answer;
        }

        [Fact]
        public void ShippedConversationPlaysAndItsChoiceDecidesTheOutcome()
        {
            SimGameState sim = StartCareer();
            GameObject ui = new GameObject("SimGameUI");
            SGDialogWidget dialog = ui.AddComponent<SGDialogWidget>();
            // The ship scene's camera rig without rooms or screens: camera moves find no room and stay put.
            SimGameCameraController camera = ui.AddComponent<SimGameCameraController>();
            camera.spaceController = ui.AddComponent<SimGameSpaceController>();
            camera.simGameRoomPrefabs = new SimGameRoom[0];
            camera.hologramObject = new SimGameHolodisplay[0];
            // The career uses this camera rig and dialog panel in place of the ship scene's hub.
            sim.SetCameraControllers(camera);
            sim.AttachUX(null, dialog, ui.AddComponent<SGTitleOverlay>());

            // Response 1 is "Sell them.", and its action sets the quartermaster_armor variable to
            // sold.
            Assert.Equal("I will find a buyer in the market.", PlayQuartermaster(sim, dialog, 1));
            Assert.Equal("sold", TScript.TsEnvironment.Instance.getVariable("quartermaster_armor"));
            // The conversation can be played a second time, and choosing fit overwrites the
            // variable.
            Assert.Equal("The plates go on the mechs tonight.", PlayQuartermaster(sim, dialog, 0));
            Assert.Equal("fitted", TScript.TsEnvironment.Instance.getVariable("quartermaster_armor"));

            // A crew member's conversation (the career pairs Yang with his own) loads the group
            // conversation def and posts the crew member's bark.
            int playing = AkSoundEngine.GetPlayingCount(WwiseManager.GlobalAudioObject.gameObject);
            sim.ConversationManager.BeginCharacterConversation(SimGameState.SimGameCharacterType.YANG);
            Assert.True(AkSoundEngine.IsBankLoaded("vo_group_convos"));
            Assert.Equal(playing + 1, AkSoundEngine.GetPlayingCount(WwiseManager.GlobalAudioObject.gameObject));
            Assert.Equal("Yang", dialog.CurrentCast.firstName);
        }

        [Fact]
        public void ConversationWhoseOpeningNoLongerPassesEndsAtOnceAndShowsNothing()
        {
            SimGameState sim = StartCareer();
            GameObject ui = new GameObject("SimGameUI");
            SGDialogWidget dialog = ui.AddComponent<SGDialogWidget>();
            SimGameCameraController camera = ui.AddComponent<SimGameCameraController>();
            camera.spaceController = ui.AddComponent<SimGameSpaceController>();
            camera.simGameRoomPrefabs = new SimGameRoom[0];
            camera.hologramObject = new SimGameHolodisplay[0];
            sim.SetCameraControllers(camera);
            sim.AttachUX(null, dialog, ui.AddComponent<SGTitleOverlay>());

            // A once-only opening, played once, no longer passes: nothing is left to say.
            isogame.Conversation convo = sim.DataManager.SimGameConversations.Get("convo_quartermaster");
            // This edits the conversation def held by the DataManager, so the change applies to
            // every later start in this career.
            convo.roots[0].onlyOnce = true;
            PlayQuartermaster(sim, dialog, 0);
            // The once-only root has already played, so the conversation has no opening that
            // passes and ends without showing anything.
            sim.ConversationManager.StartConversation(convo, string.Empty, null, sim.GetCastDef("castDef_Quartermaster", false), false);

            Assert.False(sim.ConversationManager.IsOn);
            Assert.False(dialog.IsShowing);
        }
    }
}
