/*
 * Runs the game's combat layer end to end and checks its rules. Launch starts the game, registers
 * a terrain file for a test map, then loads that map's scene; the build callback runs once the
 * scene has loaded and creates the encounter layer (team definitions, lance spawners, a
 * destroy-lance objective, placeholder prefabs, a camera rig) plus a wall collider, and the game's
 * own code then starts the combat. Most tests take the Battle handles from Launch and call one
 * part of the rules directly: to-hit, hit location, sight, effects, abilities, melee, orders,
 * turns or validation. Other tests load the proving-grounds map with computer teams and let them
 * fight to the end, one of them across a save and reload. State shared between tests is the
 * terrain file path, written once per process, and whatever StartTests.StartGame sets up.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BattleTech;
using BattleTech.Framework;
using BattleTech.Save;
using BattleTech.Save.SaveGameStructure;
using BattleTech.Save.SaveGameStructure.Messages;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using Newtonsoft.Json.Linq;
using ZENVORIA.Util;

namespace Game.Tests
{
    /// <summary>
    /// The combat layer: a generated contract launched into a combat on a small flat map with one
    /// obstacle, and the rules, sequences and encounter logic that run on it.
    /// </summary>
    public class CombatTests
    {
        /// <summary>
        /// The GUIDs of the two team definitions; BuildEncounter creates the teams under these, and
        /// Launch and the tests find them again through FindTeamByGUID, so both sides must use the
        /// same constants.
        /// </summary>
        private const string Player1 = TeamDefinition.Player1TeamDefinitionGuid;
        private const string Player2 = TeamDefinition.Player2TeamDefinitionGuid;

        // The map: 512 x 512 cells of 4 m (the grid's fixed 2048 m width), flat at height 0 but
        // for a 20 m high wall of cells across x = -8..8 at z = 40..44 (world metres).
        private static readonly Vector3 WallCentre = new Vector3(0f, 10f, 42f);

        /// <summary>
        /// Handles gathered by Launch once the combat exists, so each test can reach the game, the
        /// combat, its contract, the layer, both teams, the enemy spawner and the objective without
        /// looking them up again.
        /// </summary>
        internal sealed class Battle
        {
            public GameInstance Game;
            /// <summary>
            /// The combat object that Game.Combat held when Launch returned; a later load or
            /// shutdown replaces or clears Game.Combat but does not change this field.
            /// </summary>
            public CombatGameState Combat;
            public Contract Contract;
            public EncounterLayerData Layer;
            public Team Player;
            public Team Enemy;
            /// <summary>
            /// The Player2 spawner, found by its team GUID among the layer's spawners.
            /// </summary>
            public LanceSpawnerGameLogic EnemySpawner;
            /// <summary>
            /// The first DestroyLanceObjective under the layer, which BuildEncounter pointed at the
            /// enemy spawner.
            /// </summary>
            public DestroyLanceObjective Objective;

            /// <summary>
            /// Keeps only the Mech units, in the order team.units holds them; tests index the
            /// result and expect index i to be the mech placed at spawn point i, x = -60 + 30 i.
            /// </summary>
            public List<Mech> MechsOf(Team team)
            {
                return team.units.OfType<Mech>().ToList();
            }
        }

        /// <summary>
        /// Null until the first AddTestMapTerrain call writes the terrain file; later calls in the
        /// same process reuse that path and do not write the file again.
        /// </summary>
        private static string testMapTerrainPath;

        /// <summary>
        /// The map's terrain as the game reads it: the cells written by MapMetaData's own Save
        /// into a file (once per run) that the manifest lists under the id the game looks up.
        /// </summary>
        private static void AddTestMapTerrain(BattleTech.Data.DataManager dataManager)
        {
            // Only the first call builds and writes the cells.
            if (testMapTerrainPath == null)
            {
                // 512 cells per side; at 4 m a cell this covers the 2048 m grid width noted above.
                const int cells = 512;
                // A map object used only to turn metres into cell indices and to serialise the
                // cells through MapMetaData's own Save.
                MapMetaData source = new MapMetaData();
                source.mapName = "testmap";
                source.customDesignMaskName = string.Empty;
                source.mapTerrainDataCells = new MapTerrainDataCell[cells, cells];
                // The wall runs from 2 m before to 2 m after the wall's centre in z (40..44) and
                // from -8 to 8 in x; GetZIndex and GetXIndex turn those metres into the inclusive
                // cell range the loop tests.
                int zLow = source.GetZIndex(WallCentre.z - 2f);
                int zHigh = source.GetZIndex(WallCentre.z + 2f);
                int xLow = source.GetXIndex(-8f);
                int xHigh = source.GetXIndex(8f);
                // The cell array is indexed [z, x], row first, matching how the fog test below
                // indexes mapTerrainDataCells.
                for (int z = 0; z < cells; z++)
                {
                    for (int x = 0; x < cells; x++)
                    {
                        MapTerrainDataCell cell = new MapTerrainDataCell();
                        // Both bounds are inclusive, so the cells holding z 40 and z 44 are both
                        // part of the wall.
                        bool wall = z >= zLow && z <= zHigh && x >= xLow && x <= xHigh;
                        cell.terrainHeight = wall ? 20f : 0f;
                        source.mapTerrainDataCells[z, x] = cell;
                    }
                }
                // The buffer takes its length from the map's own Size(), and Save then writes into
                // it.
                byte[] bytes = new byte[source.Size()];
                using (SerializationStream stream = new SerializationStream(bytes))
                {
                    source.Save(stream);
                }
                // The process id in the file name keeps two test processes that run at the same
                // time from writing to the same file.
                string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "testmap_TerrainData_" + System.Environment.ProcessId + ".bin");
                System.IO.File.WriteAllBytes(path, bytes);
                testMapTerrainPath = path;
            }
            // Runs on every call, not only the first, so whichever DataManager is passed in gets
            // the manifest entry even when the file was written for an earlier game.
            VersionManifestAddendum addendum = new VersionManifestAddendum("testmap");
            // The terrain file is listed under the id "testmap_TerrainData" with the type
            // "TerrainData", the id the game looks up for a map named testmap.
            addendum.AddOrUpdate("testmap_TerrainData", testMapTerrainPath, "TerrainData", System.DateTime.UtcNow);
            dataManager.ResourceLocator.AddAddendum(addendum);
        }

        /// <summary>
        /// Builds a lance spawner under parent with the given number of spawn points in one row at
        /// depth z, all turned to the yaw given in facing. The spawner GUID combines the team GUID
        /// and z, for example "&lt;team&gt;.Lance120" for the enemy, and point i gets "&lt;spawner
        /// guid&gt;.Spawn" + i.
        /// </summary>
        private static LanceSpawnerGameLogic AddLanceSpawner(Transform parent, string teamGuid, float z, float facing, int points = 4)
        {
            GameObject spawnerObject = new GameObject("Lance " + teamGuid);
            spawnerObject.transform.SetParent(parent, false);
            LanceSpawnerGameLogic spawner = spawnerObject.AddComponent<LanceSpawnerGameLogic>();
            spawner.teamDefinitionGuid = teamGuid;
            spawner.encounterObjectGuid = teamGuid + ".Lance" + z;
            for (int i = 0; i < points; i++)
            {
                GameObject pointObject = new GameObject("Spawn " + i);
                pointObject.transform.SetParent(spawnerObject.transform, false);
                // Points sit 30 m apart from x = -60: with four points they stand at -60, -30, 0
                // and 30, so index 2 lines up with the wall's middle and index 0 is in the open.
                pointObject.transform.position = new Vector3(-60f + i * 30f, 0f, z);
                // A yaw of 0 looks along +z and a yaw of 180 along -z, so the two lances
                // BuildEncounter makes face each other across the wall.
                pointObject.transform.rotation = Quaternion.Euler(0f, facing, 0f);
                pointObject.AddComponent<UnitSpawnPointGameLogic>().encounterObjectGuid = spawner.encounterObjectGuid + ".Spawn" + i;
            }
            return spawner;
        }

        /// <summary>
        /// Makes an empty object with the given components under the holder and adds it to the
        /// game's prefab pool under name, so anything the game creates from that name is made from
        /// this object.
        /// </summary>
        private static GameObject Placeholder(Transform holder, string name, params System.Type[] components)
        {
            GameObject prefab = new GameObject(name, components);
            prefab.transform.SetParent(holder, false);
            UnityGameInstance.BattleTechGame.DataManager.GameObjectPool.AddPrefabToPool(name, prefab);
            return prefab;
        }

        /// <summary>
        /// The project ships no prefabs (engine assets): blank placeholders are pooled under the
        /// names the shipped data gives, kept under a switched-off holder as assets are kept out of
        /// the scene, and across scene loads. Each mech's chassis prefab holds its representation, an Animator and a
        /// revealatron; each weapon's hardpoint prefab its representation and, for a laser or a
        /// missile launcher, its effect with the beam or missile it fires.
        /// </summary>
        private static void PoolPlaceholderPrefabs()
        {
            Transform holder = new GameObject("Prefabs").transform;
            holder.gameObject.SetActive(false);
            Object.DontDestroyOnLoad(holder.gameObject);
            // Reads data/<folder>/<id>.json from the streaming assets folder; used for both
            // chassis and weapon defs.
            System.Func<string, string, JObject> def = (folder, id) => JObject.Parse(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "data", folder, id + ".json")));
            // Every mech def file in the shipped data folder gets its chassis and weapon
            // placeholders, not only the mechs this test file spawns.
            foreach (string file in Directory.GetFiles(Path.Combine(Application.streamingAssetsPath, "data", "mech")))
            {
                JObject mech = JObject.Parse(File.ReadAllText(file));
                JObject chassis = def("chassis", (string)mech["ChassisID"]);
                GameObject unit = Placeholder(holder, (string)chassis["PrefabIdentifier"], typeof(MechRepresentation), typeof(Animator));
                new GameObject("revealatron", typeof(FogOfWarRevealatron)).transform.SetParent(unit.transform, false);
                // Only inventory entries with ComponentDefType "Weapon" need a hardpoint prefab;
                // other components get none.
                foreach (JToken item in mech["Inventory"].Where(i => (string)i["ComponentDefType"] == "Weapon"))
                {
                    JObject weapon = def("weapon", (string)item["ComponentDefID"]);
                    // The pool name is "chrPrfWeap", the chassis PrefabBase, the mounted location
                    // and the weapon's PrefabIdentifier joined with underscores and then
                    // lowercased, so a mixed-case entry in the data still produces the lowercase
                    // name.
                    GameObject rep = Placeholder(holder, string.Join("_", "chrPrfWeap", chassis["PrefabBase"], item["MountedLocation"], weapon["PrefabIdentifier"]).ToLowerInvariant(), typeof(WeaponRepresentation));
                    // The Type check runs first, so a weapon of type Laser gets a LaserEffect
                    // whatever its Category; a weapon that is neither a laser nor a missile gets
                    // only its WeaponRepresentation.
                    if ((string)weapon["Type"] == "Laser")
                    {
                        rep.AddComponent<LaserEffect>().projectilePrefab = Placeholder(holder, "beam", typeof(LineRenderer));
                    }
                    else if ((string)weapon["Category"] == "Missile")
                    {
                        rep.AddComponent<MissileLauncherEffect>().MissilePrefab = Placeholder(holder, "missile", typeof(MissileEffect));
                    }
                }
            }
        }

        /// <summary>
        /// What a map scene holds for its encounter, with the fixed GUIDs a scene keeps: the layer
        /// with the two sides' team definitions, a lance spawner each (the second with the given
        /// number of spawn points) and an objective to destroy the second lance; and the camera
        /// rig, with the prefabs pooled.
        /// </summary>
        internal static EncounterLayerData BuildEncounter(TeamController player1, TeamController player2, int player2Points)
        {
            // The prefabs are pooled while the layer is built, before the game spawns any unit
            // from it.
            PoolPlaceholderPrefabs();
            new GameObject("Camera rig", typeof(Camera), typeof(CameraControl));
            EncounterLayerData layer = new GameObject("EncounterLayer").AddComponent<EncounterLayerData>();
            // A fixed GUID, as a scene file would keep; the save test compares the restored
            // layer's GUID with the contract's encounterObjectGuid.
            layer.encounterObjectGuid = "EncounterLayer";
            // One team definition per side; the name, controller and faction are chosen by whether
            // the GUID is Player1's.
            foreach (string guid in new[] { Player1, Player2 })
            {
                TeamDefinition definition = new TeamDefinition();
                definition.TeamDefinitionGuid = guid;
                definition.name = guid == Player1 ? "Player 1" : "Player 2";
                definition.teamController = guid == Player1 ? player1 : player2;
                definition.faction = guid == Player1 ? Faction.Player1sMercUnit : Faction.Player2sMercUnit;
                layer.teamDefinitionList.Add(definition);
            }
            // The first lance stands at z 0 facing +z with four points; the enemy lance stands at
            // z 120 facing -z with player2Points points, so passing 1 gives a fight of four mechs
            // against one.
            AddLanceSpawner(layer.transform, Player1, 0f, 0f);
            LanceSpawnerGameLogic enemy = AddLanceSpawner(layer.transform, Player2, 120f, 180f, player2Points);
            GameObject objectiveObject = new GameObject("Destroy the enemy lance");
            objectiveObject.transform.SetParent(layer.transform, false);
            DestroyLanceObjective objective = objectiveObject.AddComponent<DestroyLanceObjective>();
            objective.encounterObjectGuid = "DestroyLanceObjective";
            // The objective holds a reference to the enemy spawner, so it is that spawner's lance
            // that has to be destroyed for the objective to succeed.
            objective.lanceToDestroy = new LanceSpawnerRef(enemy);
            return layer;
        }

        /// <summary>
        /// Loads a map scene through LevelLoader; build makes its content when it loads (what the
        /// scene file would hold). The game's own code then starts the combat.
        /// </summary>
        internal static void LoadMapScene(string mapName, System.Action build)
        {
            // The handler is added before the load starts, so the sceneLoaded event for this map
            // cannot come before anyone is listening.
            BuildWhenLoaded(mapName, build);
            Assert.True(LevelLoader.LoadScene(mapName));
        }

        internal static void BuildWhenLoaded(string mapName, System.Action build)
        {
            // Declared as null first so the lambda can refer to itself and unsubscribe.
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> onLoaded = null;
            onLoaded = (scene, mode) =>
            {
                // Scenes with another name are ignored; on the matching scene the handler removes
                // itself before calling build, so each BuildWhenLoaded call builds at most once.
                if (scene.name == mapName)
                {
                    UnityEngine.SceneManagement.SceneManager.sceneLoaded -= onLoaded;
                    build();
                }
            };
            UnityEngine.SceneManagement.SceneManager.sceneLoaded += onLoaded;
        }

        /// <summary>
        /// The test map scene loaded through LevelLoader with two player-controlled sides (both
        /// computer-controlled with computerTeams) and a wall across the middle; the game generates
        /// its contract, loads the defs, builds the combat with the lances spawned and turn 1 begins.
        /// With computerEnemy only the second side is computer-controlled.
        /// </summary>
        internal static Battle Launch(bool computerTeams = false, bool computerEnemy = false)
        {
            // A fresh game first; its DataManager is the one that gets the terrain entry below.
            StartTests.StartGame();
            Battle battle = new Battle();
            battle.Game = UnityGameInstance.BattleTechGame;
            AddTestMapTerrain(battle.Game.DataManager);
            // The build callback makes the encounter and a collider that matches the terrain's
            // wall: a 16 x 20 x 4 box at (0, 10, 42) covers x -8..8, height 0..20 and z 40..44.
            LoadMapScene("testmap", () =>
            {
                // computerTeams makes both sides Computer; otherwise the first side is Player1,
                // and the second is Computer when computerEnemy is set and Player2 when it is not.
                BuildEncounter(computerTeams ? TeamController.Computer : TeamController.Player1, computerTeams || computerEnemy ? TeamController.Computer : TeamController.Player2, 4);
                GameObject wallObject = new GameObject("Wall");
                wallObject.transform.position = WallCentre;
                wallObject.AddComponent<BoxCollider>().size = new Vector3(16f, 20f, 4f);
            });
            // Waits until the game's code has created the combat, giving up at the limit of 1200;
            // the message in the assert that follows shows whether the engine was asked to quit,
            // which tells a failed start apart from a slow one.
            Engine.RunUntil(() => battle.Game.Combat != null, 1200);
            Assert.True(battle.Game.Combat != null, "no combat started (quit requested: " + Engine.QuitRequested + ")");

            battle.Combat = battle.Game.Combat;
            battle.Contract = battle.Combat.ActiveContract;
            battle.Layer = battle.Combat.EncounterLayerData;
            battle.Player = battle.Combat.FindTeamByGUID(Player1);
            battle.Enemy = battle.Combat.FindTeamByGUID(Player2);
            // Picked by team GUID, because the layer holds one spawner for each side.
            battle.EnemySpawner = battle.Layer.GetComponentsInChildren<LanceSpawnerGameLogic>().First(s => s.teamDefinitionGuid == Player2);
            battle.Objective = battle.Layer.GetComponentInChildren<DestroyLanceObjective>();
            return battle;
        }

        [Fact]
        public void GeneratedContractLaunchesTwoTeamsWithTheirLancesAndTurnOneBegins()
        {
            Battle battle = Launch();

            // Only the two team definitions built in BuildEncounter become teams.
            Assert.Equal(2, battle.Combat.Teams.Count);
            Assert.Equal(4, battle.MechsOf(battle.Player).Count);
            Assert.Equal(4, battle.MechsOf(battle.Enemy).Count);
            Assert.Equal(8, battle.Combat.AllMechs.Count);
            Assert.Single(battle.Player.lances);
            // Every mech on both sides comes from the same mech def, whichever spawner placed it.
            Assert.All(battle.Combat.AllMechs, m => Assert.Equal("mechdef_panther_PNT-9R", m.MechDef.Description.Id));
            // Enemy spawn point 0: x = -60 + 0 x 30 and z = 120.
            Assert.Equal(new Vector3(-60f, 0f, 120f), battle.MechsOf(battle.Enemy)[0].CurrentPosition);
            Assert.Equal(4, battle.Combat.GetAllEnemiesOf(battle.Player).Count);
            Assert.Equal(1, battle.Combat.TurnDirector.CurrentRound);
            Assert.Equal(Contract.ContractState.InProgress, battle.Contract.State);
        }

        [Fact]
        public void AMapSceneLoadedThroughLevelLoaderStartsTheCombatWhoseAITeamsFightUntilTheContractSucceeds()
        {
            StartTests.StartGame();
            GameInstance game = UnityGameInstance.BattleTechGame;
            // Records, in arrival order, only the four message types subscribed below, so later
            // the whole sequence can be compared at once.
            List<MessageCenterMessageType> published = new List<MessageCenterMessageType>();
            foreach (MessageCenterMessageType type in new[] { MessageCenterMessageType.OnCombatGameCreated, MessageCenterMessageType.OnEncounterBegin, MessageCenterMessageType.OnMissionSucceeded, MessageCenterMessageType.OnCombatGameDestroyed })
            {
                game.MessageCenter.AddSubscriber(type, message => published.Add(message.MessageType));
            }
            // Both sides run by the computer, and the second side has a single spawn point, so the
            // battle holds 4 + 1 = 5 actors.
            LoadMapScene("mapGeneral_provingGrounds", () => BuildEncounter(TeamController.Computer, TeamController.Computer, 1));
            List<AbstractActor> activatedInRoundOne = null;
            // The ?? keeps the list made at the first round end; later round ends leave it alone,
            // so it lists who acted in round one.
            game.MessageCenter.AddSubscriber(MessageCenterMessageType.OnRoundEnd, message => activatedInRoundOne = activatedInRoundOne ?? game.Combat.AllActors.Where(u => u.HasActivatedThisRound).ToList());
            Dictionary<string, int> movesByRoundAndUnit = new Dictionary<string, int>();
            game.MessageCenter.AddSubscriber(MessageCenterMessageType.ActorMoveEnd, message =>
            {
                // The key is the round number followed by the unit GUID, for example round 3 and
                // GUID "abc" give "3abc"; the count below must come out as exactly one move for
                // each unit in each round.
                string key = game.Combat.TurnDirector.CurrentRound + ((ActorMoveEndMessage)message).affectedObjectGuid;
                movesByRoundAndUnit[key] = movesByRoundAndUnit.TryGetValue(key, out int moves) ? moves + 1 : 1;
            });
            // Waits only for the end of round one, at a limit of 20000.
            Engine.RunUntil(() => activatedInRoundOne != null, 20000);
            CombatGameState combat = game.Combat;

            Assert.NotNull(combat);
            Assert.Equal("mapGeneral_provingGrounds", combat.ActiveContract.mapName);
            Assert.Equal("mapGeneral_provingGrounds", combat.MapMetaData.mapName);
            Assert.All(combat.Teams, team => Assert.IsType<AITeam>(team));
            Assert.All(combat.Teams, team => Assert.True(team.lances[0].BehaviorVariables.GetVariable(BehaviorVariableName.Bool_Alerted).BoolVal));
            Assert.Equal(4, combat.FindTeamByGUID(Player1).units.Count);
            Assert.Single(combat.FindTeamByGUID(Player2).units);
            // All five actors, the four mechs of the first side and the one enemy, acted in round
            // one.
            Assert.Equal(5, activatedInRoundOne.Count);
            // Up to the end of round one, only the combat's creation and the encounter's start
            // have been published.
            Assert.Equal(new[] { MessageCenterMessageType.OnCombatGameCreated, MessageCenterMessageType.OnEncounterBegin }, published);

            // A third recorded message means the mission's success has arrived.
            Engine.RunUntil(() => published.Count > 2, 200000);
            Assert.All(combat.FindTeamByGUID(Player2).units, unit => Assert.True(unit.IsDead));
            Assert.Equal(ObjectiveStatus.Succeeded, combat.EncounterLayerData.GetComponentInChildren<DestroyLanceObjective>().CurrentObjectiveStatus);
            Assert.Equal(Contract.ContractState.Complete, combat.ActiveContract.State);
            // No unit finished more than one move in any round.
            Assert.All(movesByRoundAndUnit.Values, moves => Assert.Equal(1, moves));
            // Shutting down publishes the destroy message and clears Game.Combat, as the two
            // asserts after it check.
            CombatGameState.ShutdownCombatState();
            Assert.Null(game.Combat);
            Assert.Equal(new[] { MessageCenterMessageType.OnCombatGameCreated, MessageCenterMessageType.OnEncounterBegin, MessageCenterMessageType.OnMissionSucceeded, MessageCenterMessageType.OnCombatGameDestroyed }, published);
        }

        [Fact]
        public void SpawnersSkipMissingTeamsDefsAndPilotsAndSpawnOnlyOnce()
        {
            Battle battle = Launch();
            // A spawner for the Targets team, which this layer never defines, since BuildEncounter
            // adds only Player1 and Player2.
            LanceSpawnerGameLogic noTeam = AddLanceSpawner(battle.Layer.transform, TeamDefinition.TargetsTeamDefinitionGuid, 200f, 0f);
            // A second Player1 spawner whose four points are set up differently: an unshipped mech
            // def, a shipped mech with an unshipped pilot, a shipped mech with the tagged pilot,
            // and no mech at all.
            LanceSpawnerGameLogic mixed = AddLanceSpawner(battle.Layer.transform, Player1, 200f, 0f);
            UnitSpawnPointGameLogic[] points = mixed.unitSpawnPointGameLogicList;
            points[0].SetUnitDefId("mechdef_not_shipped", UnitType.Mech);
            points[1].SetUnitDefId("mechdef_panther_PNT-9R", UnitType.Mech);
            points[1].pilotDefId = "pilotdef_not_shipped";
            points[2].SetUnitDefId("mechdef_panther_PNT-9R", UnitType.Mech);
            points[2].pilotDefId = UnitSpawnPointGameLogic.PilotDef_Tagged;
            points[3].SetUnitDefId(UnitSpawnPointGameLogic.MechDef_None, UnitType.Mech);
            // Both spawners are initialised against the running combat before they are asked to
            // spawn.
            noTeam.AlwaysInit(battle.Combat);
            mixed.AlwaysInit(battle.Combat);

            // With no team to spawn for, the spawner returns an empty list.
            Assert.Empty(noTeam.SpawnUnits());
            List<AbstractActor> spawned = mixed.SpawnUnits();
            // Of the four points only one produces a unit, and its pilot is the default pilot def.
            Assert.Single(spawned);
            Assert.Equal(UnitSpawnPointGameLogic.PilotDef_Default, spawned[0].GetPilot().pilotDef.Description.Id);
            // The first side now holds 4 + 1 = 5 units in 2 lances, the original lance and the new
            // one.
            Assert.Equal(5, battle.Player.units.Count);
            Assert.Equal(2, battle.Player.lances.Count);
            // Calling SpawnUnits a second time adds nothing.
            Assert.Empty(mixed.SpawnUnits());
            // 8 actors from launch plus the one new unit.
            Assert.Equal(9, battle.Combat.AllActors.Count);
        }

        [Fact]
        public void ToHitGrowsHarderWithRangeCoverAndEvasion()
        {
            Battle battle = Launch();
            Mech attacker = battle.MechsOf(battle.Player)[0];
            Mech target = battle.MechsOf(battle.Enemy)[0];
            Weapon laser = attacker.Weapons.First(w => w.Type == WeaponType.Laser);
            ToHit toHit = battle.Combat.ToHit;
            // Firing positions 40 m and 250 m in front of the target, which stands at x -60, away
            // from the wall; only these positions are passed in, the attacker does not move.
            Vector3 near = target.CurrentPosition + new Vector3(0f, 0f, -40f);
            Vector3 far = target.CurrentPosition + new Vector3(0f, 0f, -250f);

            float nearChance = toHit.GetToHitChance(attacker, laser, target, near, target.CurrentPosition, 1, MeleeAttackType.NotSet, false);
            float farChance = toHit.GetToHitChance(attacker, laser, target, far, target.CurrentPosition, 1, MeleeAttackType.NotSet, false);
            // The same shot with a clear and an obstructed line of fire; the difference between
            // them must equal the ToHitCoverObstructed constant, compared to three decimal places.
            float open = toHit.GetAllModifiers(attacker, laser, target, near, target.CurrentPosition, LineOfFireLevel.LOFClear, false);
            float covered = toHit.GetAllModifiers(attacker, laser, target, near, target.CurrentPosition, LineOfFireLevel.LOFObstructed, false);
            // Three evasive pips raise the summed modifier, and the chance computed after this
            // falls below the near chance.
            target.EvasivePipsCurrent = 3;
            float evading = toHit.GetAllModifiers(attacker, laser, target, near, target.CurrentPosition, LineOfFireLevel.LOFClear, false);
            float evadingChance = toHit.GetToHitChance(attacker, laser, target, near, target.CurrentPosition, 1, MeleeAttackType.NotSet, false);

            // The near chance lies between 5 % and 95 %.
            Assert.InRange(nearChance, 0.05f, 0.95f);
            Assert.True(farChance < nearChance, "long range " + farChance + " vs short " + nearChance);
            Assert.Equal(open + battle.Combat.Constants.ToHit.ToHitCoverObstructed, covered, 3);
            Assert.True(evading > open);
            Assert.True(evadingChance < nearChance);
        }

        [Fact]
        public void HitLocationAndAttackDirectionFollowTheTargetsFacing()
        {
            Battle battle = Launch();
            Mech target = battle.MechsOf(battle.Enemy)[0];   // faces south (-z)
            HitLocation hitLocation = battle.Combat.HitLocation;
            // The target faces -z, so 100 m toward lower z is in front of it and 100 m toward
            // higher z is behind it.
            Vector3 front = target.CurrentPosition + new Vector3(0f, 0f, -100f);
            Vector3 back = target.CurrentPosition + new Vector3(0f, 0f, 100f);

            Assert.Equal(AttackDirection.FromFront, hitLocation.GetAttackDirection(front, target));
            Assert.Equal(AttackDirection.FromBack, hitLocation.GetAttackDirection(back, target));
            Dictionary<ArmorLocation, int> frontTable = hitLocation.GetMechHitTable(AttackDirection.FromFront);
            Dictionary<ArmorLocation, int> backTable = hitLocation.GetMechHitTable(AttackDirection.FromBack);
            // The rear centre torso is only in the table for shots from behind.
            Assert.DoesNotContain(ArmorLocation.CenterTorsoRear, frontTable.Keys);
            Assert.Contains(ArmorLocation.CenterTorsoRear, backTable.Keys);
            // Ten rolls, 0.01, 0.11 up to 0.91, each of which must land on a location in the table
            // for its direction.
            for (float roll = 0.01f; roll < 1f; roll += 0.1f)
            {
                Assert.Contains(hitLocation.GetHitLocation(front, target, roll, ArmorLocation.None, 1f), frontTable.Keys);
                Assert.Contains(hitLocation.GetHitLocation(back, target, roll, ArmorLocation.None, 1f), backTable.Keys);
            }
        }

        [Fact]
        public void AMechImmuneToHeadShotsLeavesTheHeadInTheOtherMechsHitTables()
        {
            Battle battle = Launch();
            List<Mech> enemies = battle.MechsOf(battle.Enemy);
            HitLocation hitLocation = battle.Combat.HitLocation;
            Vector3 offset = new Vector3(0f, 0f, -100f);
            // The stat is set on the first enemy only; the second enemy keeps its head as a
            // possible hit location.
            enemies[0].StatCollection.Set<bool>("IgnoreHeadShots", true);

            // Ten rolls from 100 m in front of the first enemy, none of which may hit the head.
            for (float roll = 0.01f; roll < 1f; roll += 0.1f)
            {
                Assert.NotEqual(ArmorLocation.Head, hitLocation.GetHitLocation(enemies[0].CurrentPosition + offset, enemies[0], roll, ArmorLocation.None, 1f));
            }

            Assert.Contains((int)ArmorLocation.Head, hitLocation.GetPossibleHitLocations(enemies[1].CurrentPosition + offset, enemies[1]));
        }

        [Fact]
        public void TheWallBlocksSightAndFireWhileOpenGroundDoesNotAndMovingUpdatesTheCache()
        {
            Battle battle = Launch();
            LineOfSight los = battle.Combat.LOS;
            Mech behindWall = battle.MechsOf(battle.Player)[2];   // (0, 0, 0), the wall at z 40..44
            Mech acrossWall = battle.MechsOf(battle.Enemy)[2];    // (0, 0, 120)
            Mech inTheOpen = battle.MechsOf(battle.Player)[0];    // (-60, 0, 0)
            Mech openTarget = battle.MechsOf(battle.Enemy)[0];    // (-60, 0, 120)
            // An eye 5 m above the ground, well below the 20 m wall.
            Vector3 eye = new Vector3(0f, 5f, 0f);
            Vector3 unused;

            // From (0, 5, 0) to (0, 5, 120) the line passes through the wall at x 0 and z 40..44,
            // while the pair at x -60 stays outside the wall's x -8..8.
            Assert.False(los.HasLineOfSight(behindWall.CurrentPosition + eye, acrossWall.CurrentPosition + eye, 1000f, acrossWall.GUID));
            Assert.True(los.HasLineOfSight(inTheOpen.CurrentPosition + eye, openTarget.CurrentPosition + eye, 1000f, openTarget.GUID));
            Assert.False(los.HasLineOfFire(behindWall.CurrentPosition + eye, acrossWall.CurrentPosition + eye, null, 1000f, out unused));
            Assert.True(los.HasLineOfFire(inTheOpen.CurrentPosition + eye, openTarget.CurrentPosition + eye, null, 1000f, out unused));
            Assert.Equal(LineOfFireLevel.LOFBlocked, los.GetLineOfFire(behindWall, acrossWall, out unused));
            // The open pair only has to reach LOFObstructed or better, while the pair across the
            // wall must be exactly LOFBlocked.
            Assert.True(los.GetLineOfFire(inTheOpen, openTarget, out unused) >= LineOfFireLevel.LOFObstructed);
            Assert.False(behindWall.HasLOSToTargetUnit(acrossWall));
            Assert.True(inTheOpen.HasLOSToTargetUnit(openTarget));

            Vector3 sideStep = new Vector3(-15f, 0f, 0f);
            // After ending a move at (-15, 0, 0), the line to (0, 5, 120) crosses z 40..44 at x
            // -15 + 15 z / 120, about -10 to -9.5, outside the wall's x -8..8, so both units now
            // see each other.
            behindWall.OnMoveComplete(new List<WayPoint> { new WayPoint(sideStep, false) }, sideStep, Quaternion.identity, -1, null);

            Assert.True(behindWall.HasLOSToTargetUnit(acrossWall));
            Assert.True(acrossWall.HasLOSToTargetUnit(behindWall));
        }

        [Fact]
        public void TheFogCountsTheForestRowsASightLineCrossesAgainstItsRange()
        {
            // Builds a bare combat by hand on AITests' flat map, with an encounter layer made from
            // the map's cells, instead of launching a contract.
            StartTests.StartGame();
            GameInstance game = UnityGameInstance.BattleTechGame;
            CombatGameState combat = new CombatGameState(game);
            MapMetaData map = AITests.FlatMap();
            combat.SetMapMetaData(map);
            EncounterLayerData layer = new GameObject("EncounterLayer").AddComponent<EncounterLayerData>();
            layer.InitMapEncounterLayerDataCells(map);
            combat.EncounterLayerData = layer;
            game.Combat = combat;
            // Two rows of woods across the map at x 22 and 26, 15 m tall and four times as hard to
            // see through as open ground.
            DesignMaskDef woods = new DesignMaskDef();
            woods.visibilityHeight = 15f;
            woods.visibilityMultiplier = 4f;
            // The forest mask points at the woods def, and every row of the two columns containing
            // x 22 and x 26 gets that mask.
            map.designMaskDefs[(int)TerrainMaskFlags.Forest] = woods;
            for (int z = 0; z < map.mapTerrainDataCells.GetLength(0); z++)
            {
                map.mapTerrainDataCells[z, map.GetXIndex(22f)].terrainMask = TerrainMaskFlags.Forest;
                map.mapTerrainDataCells[z, map.GetXIndex(26f)].terrainMask = TerrainMaskFlags.Forest;
            }
            FogOfWarRevealatron eye = new GameObject("Watch post").AddComponent<FogOfWarRevealatron>();
            // The watch post stands at (2, 5, 2) with a 60 m radius, so points 48 m away either
            // way lie inside the radius.
            eye.transform.position = new Vector3(2f, 5f, 2f);
            eye.radiusMeters = 60f;
            FogOfWar.FogOfWarSystem fog = new FogOfWar.FogOfWarSystem(combat, 1);
            Assert.True(fog.EnableRevealatron(eye, true));
            fog.UpdateAllViewers();
            // half is the middle of the visibility grid; seen divides metres by FogResolution,
            // floors and adds half, so world (0, 0) is at the grid's centre and x = 26 lands
            // floor(26 / FogResolution) cells to the right of it.
            int half = fog.mergedVisibility.GetLength(0) / 2;
            System.Func<float, float, bool> seen = (x, z) => fog.mergedVisibility[Mathf.FloorToInt(x / fog.FogResolution) + half, Mathf.FloorToInt(z / fog.FogResolution) + half];

            // A forest cell itself is seen, yet the open ground 48 m east behind both rows is not,
            // while open ground 48 m west with no woods in between is seen.
            Assert.True(seen(26f, 2f));     // the far row of woods
            Assert.True(seen(-46f, 2f));    // open ground 48 m the other way
            Assert.False(seen(50f, 2f));    // open ground 48 m away behind the woods
        }

        [Fact]
        public void AHarderToSeeTargetShortensTheSpotterRange()
        {
            Battle battle = Launch();
            LineOfSight los = battle.Combat.LOS;
            Mech spotter = battle.MechsOf(battle.Player)[0];
            Mech target = battle.MechsOf(battle.Enemy)[0];
            // Measured before the target's multiplier is changed.
            float plain = los.GetAdjustedSpotterRange(spotter, target);

            target.StatCollection.Set<float>("SpottingVisibilityMultiplier", 0.5f);

            // The target's stat leaves the spotter's own range unchanged, and the adjusted range
            // for this target becomes half of it.
            Assert.Equal(los.GetSpotterRange(spotter), plain, 3);
            Assert.Equal(plain * 0.5f, los.GetAdjustedSpotterRange(spotter, target), 3);
        }

        [Fact]
        public void AUnitEndingAMoveInsideARegionIsInItUntilItMovesOut()
        {
            Battle battle = Launch();
            GameObject regionObject = new GameObject("Region");
            regionObject.transform.SetParent(battle.Layer.transform, false);
            RegionGameLogic region = regionObject.AddComponent<RegionGameLogic>();
            // A square region with corners at x 100..140 and z -10..10.
            foreach (Vector3 corner in new[] { new Vector3(100f, 0f, -10f), new Vector3(140f, 0f, -10f), new Vector3(140f, 0f, 10f), new Vector3(100f, 0f, 10f) })
            {
                GameObject pointObject = new GameObject("RegionPoint");
                pointObject.transform.SetParent(regionObject.transform, false);
                pointObject.transform.position = corner;
                pointObject.AddComponent<RegionPointGameLogic>();
            }
            // The region registers its items, is initialised and is set active before any unit can
            // count as inside it.
            region.BuildItemRegistry(battle.Combat);
            region.AlwaysInit(battle.Combat);
            region.SetState(EncounterObjectStatus.Active);
            Mech mech = battle.MechsOf(battle.Player)[0];
            // (120, 0, 0) is the square's centre; (120, 0, 30) lies 20 m beyond its edge at z 10.
            Vector3 inside = new Vector3(120f, 0f, 0f);
            Vector3 outside = new Vector3(120f, 0f, 30f);

            mech.OnMoveComplete(new List<WayPoint> { new WayPoint(inside, false) }, inside, Quaternion.identity, -1, null);
            Assert.True(mech.IsInRegion(region.encounterObjectGuid));
            mech.OnMoveComplete(new List<WayPoint> { new WayPoint(outside, false) }, outside, Quaternion.identity, -1, null);
            Assert.False(mech.IsInRegion(region.encounterObjectGuid));
        }

        [Fact]
        public void AnAttackDamagesHeatsSpendsAmmoStripsADestroyedLocationAndKills()
        {
            Battle battle = Launch();
            Mech attacker = battle.MechsOf(battle.Player)[0];
            Mech target = battle.MechsOf(battle.Enemy)[0];
            AttackDirector director = battle.Combat.AttackDirector;
            // Ammo is summed over all of the attacker's boxes, so a shot from any weapon that uses
            // ammo counts.
            int ammoBefore = attacker.ammoBoxes.Sum(b => b.CurrentAmmo);
            float armorBefore = target.SummaryArmorCurrent;

            AttackDirector.AttackSequence first = Fire(battle, attacker, target);

            Assert.True(attacker.TempHeat > 0);
            Assert.True(attacker.ammoBoxes.Sum(b => b.CurrentAmmo) < ammoBefore);
            // Shots can miss, so up to 20 more volleys are fired until the armor total has
            // dropped.
            for (int i = 0; i < 20 && target.SummaryArmorCurrent >= armorBefore; i++)
            {
                Fire(battle, attacker, target);
            }
            Assert.True(target.SummaryArmorCurrent < armorBefore);
            Assert.True(first.IsComplete);

            // With no armor and one point of structure, any hit that lands destroys a location.
            Bare(target);
            float structureBefore = target.SummaryStructureCurrent;
            // Up to 30 volleys, stopping as soon as the target is dead.
            for (int i = 0; i < 30 && !target.IsDead; i++)
            {
                Fire(battle, attacker, target);
            }

            Assert.True(target.SummaryStructureCurrent < structureBefore);
            // Every component mounted in a location that is now destroyed must itself be
            // destroyed.
            List<MechComponent> lost = target.allComponents.Where(c => target.IsLocationDestroyed((ChassisLocations)c.Location)).ToList();
            Assert.NotEmpty(lost);
            Assert.All(lost, c => Assert.Equal(ComponentDamageLevel.Destroyed, c.DamageLevel));
            Assert.True(target.IsDead);
            Assert.True(target.IsFlaggedForDeath);
        }

        /// <summary>No armor and one point of structure everywhere.</summary>
        private static void Bare(Mech target)
        {
            foreach (ArmorLocation location in new[] { ArmorLocation.Head, ArmorLocation.LeftArm, ArmorLocation.LeftTorso, ArmorLocation.CenterTorso, ArmorLocation.RightTorso, ArmorLocation.RightArm, ArmorLocation.LeftLeg, ArmorLocation.RightLeg, ArmorLocation.LeftTorsoRear, ArmorLocation.CenterTorsoRear, ArmorLocation.RightTorsoRear })
            {
                target.StatCollection.Set<float>(target.GetStringForArmorLocation(location), 0f);
            }
            foreach (ChassisLocations location in new[] { ChassisLocations.Head, ChassisLocations.LeftArm, ChassisLocations.LeftTorso, ChassisLocations.CenterTorso, ChassisLocations.RightTorso, ChassisLocations.RightArm, ChassisLocations.LeftLeg, ChassisLocations.RightLeg })
            {
                target.StatCollection.Set<float>(target.GetStringForStructureLocation(location), 1f);
            }
        }

        private static AttackDirector.AttackSequence Fire(Battle battle, Mech attacker, ICombatant target)
        {
            // Heat is cleared before each volley, so each one starts cold and the first volley's
            // TempHeat > 0 comes from that volley alone.
            attacker.StatCollection.Set<int>("CurrentHeat", 0);
            attacker.StatCollection.Set<int>("TempHeat", 0);
            // Only weapons that CanFire join the volley.
            List<Weapon> weapons = attacker.Weapons.Where(w => w.CanFire).ToList();
            AttackDirector.AttackSequence sequence = battle.Combat.AttackDirector.CreateAttackSequence(0, attacker, target, attacker.CurrentPosition, attacker.CurrentRotation, weapons, MeleeAttackType.NotSet, 0, false);
            battle.Combat.AttackDirector.PerformAttack(sequence);
            Engine.RunUntil(() => sequence.IsComplete, 600);   // the weapons' effects play
            // Death is handled here, with the attacker's GUID, once the sequence has finished;
            // targets that are not actors skip this.
            if (target is AbstractActor actor)
            {
                actor.HandleDeath(attacker.GUID);
            }
            return sequence;
        }

        [Fact]
        public void MeleeOffersAttacksAtArmsLengthAndPilotingSkillRaisesTheCheck()
        {
            Battle battle = Launch();
            Mech attacker = battle.MechsOf(battle.Player)[0];
            Mech target = battle.MechsOf(battle.Enemy)[0];
            // Moved 8 m in front of the attacker, which faces +z, to within arm's length.
            target.TeleportActor(attacker.CurrentPosition + new Vector3(0f, 0f, 8f));
            MeleeRules melee = new MeleeRules(battle.Combat);
            PilotingRules piloting = new PilotingRules(battle.Combat);

            float scale;
            List<MeleeRules.MeleeWeight> choices = melee.GetValidMeleeAttackTypes(attacker, attacker.CurrentPosition, target, out scale);
            MeleeAttackType chosen = melee.SelectRandomMeleeAttack(attacker, attacker.CurrentPosition, target, 0.5f);
            // Chance taken with the pilot's starting Piloting skill; the same call after Piloting
            // is set to 9 must give more.
            float rookie = piloting.GetPilotingTestChance(attacker, PilotingCheckContext.NotSet);
            attacker.GetPilot().StatCollection.Set<int>("Piloting", 9);
            float ace = piloting.GetPilotingTestChance(attacker, PilotingCheckContext.NotSet);

            Assert.NotEmpty(choices);
            // The randomly chosen attack is one of the valid choices listed and is never NotSet.
            Assert.Contains(chosen, choices.Select(c => c.attackType));
            Assert.NotEqual(MeleeAttackType.NotSet, chosen);
            Assert.InRange(rookie, 0.01f, 1f);
            Assert.True(ace > rookie);
        }

        // An ability def in the shipped JSON form: one statistic effect (AccuracyModifier -2) on
        // the given targets, for one round, or for good when duration is -1.
        private static Ability MakeAbility(CombatGameState combat, string id, string specialRules, string targetType, float range, int duration, int uses = 0, int cooldown = 0)
        {
            // The values are joined into the JSON text as they are, so id, specialRules and
            // targetType must not contain quotes; uses and cooldown become NumberOfUses and
            // ActivationCooldown, and every ability made here adds -2 to AccuracyModifier.
            string json = "{ \"Description\": { \"Id\": \"" + id + "\", \"Name\": \"" + id + "\", \"Details\": \"\", \"Icon\": \"\" },"
                + " \"ActivationTime\": \"ConsumedByFiring\", \"specialRules\": \"" + specialRules + "\", \"DurationActivations\": -1, \"NumberOfUses\": " + uses + ", \"ActivationCooldown\": " + cooldown + ","
                + " \"EffectData\": [ { \"effectType\": \"StatisticEffect\", \"Description\": { \"Id\": \"" + id + "_effect\", \"Name\": \"" + id + "\", \"Details\": \"\", \"Icon\": \"\" },"
                + " \"durationData\": { \"duration\": " + duration + ", \"ticksOnEndOfRound\": true },"
                + " \"targetingData\": { \"effectTriggerType\": \"OnActivation\", \"effectTargetType\": \"" + targetType + "\", \"range\": " + range + " },"
                + " \"statisticData\": { \"statName\": \"AccuracyModifier\", \"operation\": \"Float_Add\", \"modValue\": \"-2\", \"modType\": \"System.Single\" } } ] }";
            AbilityDef def = new AbilityDef();
            def.FromJSON(json);
            Ability ability = new Ability(def);
            ability.Init(combat);
            return ability;
        }

        /// <summary>
        /// The actor's current AccuracyModifier stat, read as a float.
        /// </summary>
        private static float Accuracy(AbstractActor actor)
        {
            return actor.StatCollection.GetValue<float>("AccuracyModifier");
        }

        [Fact]
        public void EffectsAbilitiesAndAurasChangeAStatisticAndExpire()
        {
            Battle battle = Launch();
            // The lance members stand at x -60, -30, 0 and 30.
            List<Mech> lance = battle.MechsOf(battle.Player);   // 30 m apart along x
            Mech mech = lance[0];
            EffectData data = new EffectData();
            data.effectType = EffectType.StatisticEffect;
            data.Description = new BaseDescriptionDef("effect_test_focus", "Focus", "", "");
            data.durationData = new EffectDurationData(1, 1, false, false, true, false, false);
            data.statisticData = new StatisticEffectData();
            data.statisticData.statName = "AccuracyModifier";
            data.statisticData.operation = StatCollection.StatOperation.Float_Add;
            data.statisticData.modValue = "-2";
            data.statisticData.modType = "System.Single";

            // Created with the mech as both creator and target.
            battle.Combat.EffectManager.CreateEffect(data, "effect_test_focus", -1, mech, mech, default(WeaponHitInfo), 0);
            battle.Combat.EffectManager.CreateEffect(data, "effect_test_focus", -1, mech, mech, default(WeaponHitInfo), 0);   // at its stack limit of 1
            // -2, not -4, because the second effect did not stack.
            float withEffect = Accuracy(mech);
            // Duration 1 on the activator (Creator) itself; lance[1] activates it on itself.
            Ability focus = MakeAbility(battle.Combat, "abilitydef_test_focus", "NotSet", "Creator", 0f, 1);
            Assert.True(focus.Activate(lance[1], lance[1]));
            float withAbility = Accuracy(lance[1]);
            // The end of the round expires both one-round effects, so both modifiers return to 0
            // and no effect with the test ID remains.
            battle.Combat.TurnDirector.EndCurrentRound();

            Assert.Equal(-2f, withEffect);
            Assert.Equal(-2f, withAbility);
            Assert.Equal(0f, Accuracy(mech));
            Assert.Equal(0f, Accuracy(lance[1]));
            Assert.Empty(battle.Combat.EffectManager.GetAllEffectsWithID("effect_test_focus"));

            // A permanent aura with a 45 m range, carried by lance[2] at x 0.
            Ability aura = MakeAbility(battle.Combat, "abilitydef_test_aura", "Aura", "AlliesWithinRange", 45f, -1);
            lance[2].AuraAbilities.Add(aura);
            AuraCache.UpdateAllAuras(battle.Combat.AllActors);
            // lance[1] and lance[3] are 30 m away and get the aura; lance[0] is 60 m away and the
            // enemy at (0, 0, 120) is 120 m away and on the other team, so neither does.
            Assert.Equal(-2f, Accuracy(lance[1]));
            Assert.Equal(-2f, Accuracy(lance[3]));
            Assert.Equal(0f, Accuracy(lance[0]));
            Assert.Equal(0f, Accuracy(battle.MechsOf(battle.Enemy)[2]));
            // Moved 100 m along x to 130 m away, outside the 45 m range; once the auras are
            // updated it loses the modifier and lance[1] keeps it.
            lance[3].TeleportActor(lance[3].CurrentPosition + new Vector3(100f, 0f, 0f));
            AuraCache.UpdateAllAuras(battle.Combat.AllActors);
            Assert.Equal(0f, Accuracy(lance[3]));
            Assert.Equal(-2f, Accuracy(lance[1]));
        }

        [Fact]
        public void AnAbilityWithUsesLeftWaitsOutItsCooldown()
        {
            Battle battle = Launch();
            Mech mech = battle.MechsOf(battle.Player)[1];
            // Two uses and a cooldown of 2.
            Ability focus = MakeAbility(battle.Combat, "abilitydef_test_twice", "NotSet", "Creator", 0f, 1, 2, 2);

            Assert.True(focus.Activate(mech, mech));

            // One use is still left, but the cooldown blocks the second activation.
            Assert.False(focus.IsAvailable);
            Assert.False(focus.Activate(mech, mech));
        }

        [Fact]
        public void AnInstantHeatEffectCancelledEarlyTakesItsHeatBack()
        {
            Battle battle = Launch();
            Mech mech = battle.MechsOf(battle.Player)[0];
            EffectData data = new EffectData();
            data.effectType = EffectType.InstantModEffect;
            data.Description = new BaseDescriptionDef("effect_test_heat", "Heat", "", "");
            data.instantModData = new InstantModEffectData();
            data.instantModData.targetStat = InstantModEffectData.StatToMod.Heat;
            data.instantModData.floatMod = 20f;
            int before = mech.CurrentHeat;

            // The instant effect adds 20 heat as soon as it is created.
            List<Effect> effects = battle.Combat.EffectManager.CreateEffect(data, "effect_test_heat", -1, mech, mech, default(WeaponHitInfo), 0);
            Assert.Equal(before + 20, mech.CurrentHeat);
            // Cancelling the effect removes the 20 heat it added.
            battle.Combat.EffectManager.CancelEffect(effects[0]);

            Assert.Equal(before, mech.CurrentHeat);
        }

        [Fact]
        public void MoveAndJumpOrdersRunThroughTheInvocationHandlerAndTheStack()
        {
            Battle battle = Launch();
            Mech mech = battle.MechsOf(battle.Player)[0];
            Vector3 walkTo = mech.CurrentPosition + new Vector3(0f, 0f, 20f);
            Vector3 jumpTo = walkTo + new Vector3(30f, 0f, 0f);

            // A walk of one waypoint, 20 m along +z, looking on along +z; the order is published
            // as a message and carried out by the stack.
            MechMovementInvocation move = new MechMovementInvocation(mech.GUID, false, new List<WayPoint> { new WayPoint(walkTo, false) }, MoveType.Walking, walkTo + Vector3.forward, null);
            battle.Combat.MessageCenter.PublishMessage(move);
            // Waits, up to 200, until no order is active and the mech stands at the goal.
            Engine.RunUntil(() => !battle.Combat.StackManager.IsAnyOrderActive && mech.CurrentPosition == walkTo, 200);
            Assert.Equal(walkTo, mech.CurrentPosition);
            Assert.True(mech.HasMovedThisRound);

            // A jump from there 30 m along +x.
            MechJumpInvocation jump = new MechJumpInvocation(mech, jumpTo, Quaternion.identity, false);
            battle.Combat.MessageCenter.PublishMessage(jump);
            Engine.RunUntil(() => !battle.Combat.StackManager.IsAnyOrderActive && mech.CurrentPosition == jumpTo, 200);
            Assert.Equal(jumpTo, mech.CurrentPosition);
            Assert.True(mech.JumpedLastRound);

            // The representation stood at each stop, so the next attack's beam starts from the unit.
            Assert.Equal(jumpTo, mech.GameRep.transform.position);
            Assert.Equal(mech.CurrentRotation, mech.GameRep.transform.rotation);
            Fire(battle, mech, battle.MechsOf(battle.Enemy)[0]);
            // Only active objects are found, so the pooled beam template under the inactive holder
            // is not counted; each beam the volley drew must start at the jump's end point.
            LineRenderer[] beams = Object.FindObjectsOfType<LineRenderer>();
            Assert.NotEmpty(beams);
            Assert.All(beams, beam => Assert.Equal(jumpTo, beam.GetPosition(0)));
        }

        [Fact]
        public void RoundsAdvanceAndALanceWipedOutLosesAndCompletesTheObjective()
        {
            Battle battle = Launch();
            TurnDirector turns = battle.Combat.TurnDirector;
            int firstPhase = turns.CurrentPhase;
            // A trigger that listens for OnObjectiveSucceeded and, when the objective has
            // succeeded, runs a result that sets resultFired.
            ObjectiveStatusEvaluation succeeded = new ObjectiveStatusEvaluation();
            succeeded.objective = new ObjectiveRef(battle.Objective);
            succeeded.objectiveStatus = ObjectiveStatusEvaluationType.Success;
            ObjectiveStatusCompoundConditional conditional = new ObjectiveStatusCompoundConditional();
            conditional.objectiveList = new[] { succeeded };
            bool resultFired = false;
            SmartTriggerResponse trigger = new SmartTriggerResponse();
            trigger.inputMessage = MessageCenterMessageType.OnObjectiveSucceeded;
            trigger.conditionalbox = new DesignConditionalBox(conditional);
            trigger.resultList.Add(new RecordingResult(() => resultFired = true));
            trigger.AlwaysInit(battle.Combat);
            trigger.ListenToMessages(battle.Combat.MessageCenter);

            // One phase ended either moves to another phase or, when it was the last phase, starts
            // round 2.
            turns.EndCurrentPhase();
            Assert.True(turns.CurrentPhase != firstPhase || turns.CurrentRound == 2);
            // Ends phases until round 1 is over.
            while (turns.CurrentRound == 1)
            {
                turns.EndCurrentPhase();
            }
            Assert.Equal(2, turns.CurrentRound);
            Assert.True(battle.Objective.IsInProgress);

            foreach (Mech mech in battle.MechsOf(battle.Enemy))
            {
                // Every enemy mech is killed outright; the mission check that follows must find
                // the enemy team defeated.
                mech.DEBUG_KillActor();
            }

            bool missionSucceeded = false;
            // Subscribed before the check, so the success message that CheckForMissionOver leads
            // to is caught.
            battle.Game.MessageCenter.AddSubscriber(MessageCenterMessageType.OnMissionSucceeded, message => missionSucceeded = true);
            Assert.True(turns.CheckForMissionOver());
            Assert.True(battle.Enemy.IsDefeated);
            Assert.Equal(Contract.ContractState.Complete, battle.Contract.State);
            Assert.True(missionSucceeded);
            // The player's team wins, and the trigger's result ran when the objective succeeded.
            Assert.Same(battle.Player, turns.WinningTeam);
            Assert.Equal(ObjectiveStatus.Succeeded, battle.Objective.CurrentObjectiveStatus);
            Assert.True(resultFired);
        }

        /// <summary>
        /// A DesignResult that only calls the given callback when triggered, ignoring the message.
        /// </summary>
        private sealed class RecordingResult : DesignResult
        {
            private readonly System.Action onTrigger;

            public RecordingResult(System.Action onTrigger)
            {
                this.onTrigger = onTrigger;
            }

            public override void Trigger(MessageCenterMessage inMessage)
            {
                this.onTrigger();
            }
        }

        [Fact]
        public void ValidationFindsOverweightAndUnarmedMechsAndChecksSkirmishLances()
        {
            StartTests.StartGame();
            BattleTech.Data.DataManager dataManager = UnityGameInstance.BattleTechGame.DataManager;
            dataManager.RequestResource(BattleTechResourceType.MechDef, "mechdef_trooper_TR-1");
            dataManager.RequestResource(BattleTechResourceType.MechDef, "mechdef_scout_SC-1");
            dataManager.RequestResource(BattleTechResourceType.LanceDef, "lancedef_training");
            // Waits until the requested defs have loaded, up to 600.
            Engine.RunUntil(() => !dataManager.IsLoading, 600);
            MechDef valid = dataManager.MechDefs.Get("mechdef_trooper_TR-1");
            string json = valid.ToJSON();
            Newtonsoft.Json.Linq.JObject unarmedJson = Newtonsoft.Json.Linq.JObject.Parse(json);
            Newtonsoft.Json.Linq.JArray inventory = (Newtonsoft.Json.Linq.JArray)unarmedJson["Inventory"];
            // ToList takes a copy first, since removing items from the JArray while it is being
            // enumerated would break the enumeration.
            foreach (Newtonsoft.Json.Linq.JToken item in inventory.Where(i => (string)i["ComponentDefType"] == "Weapon").ToList())
            {
                item.Remove();
            }
            Newtonsoft.Json.Linq.JObject heavyJson = Newtonsoft.Json.Linq.JObject.Parse(json);
            Newtonsoft.Json.Linq.JArray heavyInventory = (Newtonsoft.Json.Linq.JArray)heavyJson["Inventory"];
            Newtonsoft.Json.Linq.JToken cannon = heavyInventory.First(i => (string)i["ComponentDefID"] == "weapondef_autocannon_light");
            // Twelve extra copies of the mech's light autocannon, to push the mech over its
            // weight.
            for (int i = 0; i < 12; i++)
            {
                heavyInventory.Add(cannon.DeepClone());
            }

            // Full validation; for the unchanged trooper and the scout every error list must be
            // empty.
            Dictionary<MechValidationType, List<string>> validErrors = MechValidationRules.ValidateMechDef(MechValidationLevel.Full, dataManager, valid, null);
            Dictionary<MechValidationType, List<string>> unarmedErrors = MechValidationRules.ValidateMechDef(MechValidationLevel.Full, dataManager, MechFromJson(dataManager, unarmedJson.ToString()), null);
            Dictionary<MechValidationType, List<string>> heavyErrors = MechValidationRules.ValidateMechDef(MechValidationLevel.Full, dataManager, MechFromJson(dataManager, heavyJson.ToString()), null);

            Assert.True(validErrors.Values.All(list => list.Count == 0), string.Join("; ", validErrors.Values.SelectMany(l => l)));
            Dictionary<MechValidationType, List<string>> scoutErrors = MechValidationRules.ValidateMechDef(MechValidationLevel.Full, dataManager, dataManager.MechDefs.Get("mechdef_scout_SC-1"), null);
            Assert.True(scoutErrors.Values.All(list => list.Count == 0), string.Join("; ", scoutErrors.Values.SelectMany(l => l)));
            Assert.NotEmpty(unarmedErrors[MechValidationType.WeaponsMissing]);
            Assert.NotEmpty(heavyErrors[MechValidationType.Overweight]);

            LanceDef training = dataManager.LanceDefs.Get("lancedef_training");
            // The unchanged training lance fails; with the released and skirmish tags added it
            // passes, and with the first flag set to true the same lance fails again.
            Assert.False(MechValidationRules.LanceIsValidForSkirmish(training, false, true));
            training.LanceTags.Add(MechValidationRules.LanceTag_Released);
            training.LanceTags.Add(MechValidationRules.LanceTag_Skirmish);
            Assert.True(MechValidationRules.LanceIsValidForSkirmish(training, false, true));
            Assert.False(MechValidationRules.LanceIsValidForSkirmish(training, true, true));
        }

        /// <summary>
        /// Reads a mech def from JSON text and then initialises it against the data manager, before
        /// validation can check its components.
        /// </summary>
        private static MechDef MechFromJson(BattleTech.Data.DataManager dataManager, string json)
        {
            MechDef def = new MechDef();
            def.FromJSON(json);
            def.InitFromSave(dataManager);
            return def;
        }

        [Fact]
        public void AnAIBattleSavedAtRoundSixLoadsBackIntoItsMapSceneAndPlaysOnToItsEnd()
        {
            StartTests.StartGame();
            GameInstance game = UnityGameInstance.BattleTechGame;
            // The same build is used for the first load and for both reloads, because each load
            // enters the map scene again and needs the encounter made again.
            System.Action build = () => BuildEncounter(TeamController.Computer, TeamController.Computer, 1);
            LoadMapScene("mapGeneral_provingGrounds", build);
            // Lets the computer teams play until round 6 begins, up to 20000.
            Engine.RunUntil(() => game.Combat != null && game.Combat.TurnDirector.CurrentRound == 6, 20000);
            CombatGameState combat = game.Combat;
            Mech enemy = (Mech)Assert.Single(combat.FindTeamByGUID(Player2).units);
            // Values read before saving, to compare against the restored mech.
            float armor = enemy.GetCurrentArmor(ArmorLocation.CenterTorso);
            string guid = System.Guid.NewGuid().ToString();
            // Saved and the combat left, then the game is started again on the same data folder.
            Assert.True(SerializationTests.RunUntilMessage<StructureSaveComplete>(MessageCenterMessageType.SaveGameStructure_StructureSaveComplete, () =>
            {
                // Starts the save and leaves the combat straight away, returning the request
                // number to RunUntilMessage, which waits for the save to complete.
                int request = game.SaveManager.SaveGameInstance(new GameInstanceSave(guid, SaveReason.MANUAL, null, combat));
                CombatGameState.ShutdownCombatState();
                return request;
            }).Success);
            // A new game on the same persistent data folder, so it finds the save written above.
            StartTests.StartGame(Application.persistentDataPath);
            game = UnityGameInstance.BattleTechGame;
            SaveGameStructure saves = game.SaveManager.GameInstanceSaves;
            // The save list is refreshed; the one skirmish slot it then holds is loaded into a
            // GameInstanceSave.
            SerializationTests.RunUntilMessage<StructureRefreshedMessage>(MessageCenterMessageType.SaveGameStructure_StructureRefreshedMessage, () => { saves.Refresh(); return 0; });
            SlotModel slot = Assert.Single(saves.GetAllSkirmishSlots());
            StructureLoadComplete loaded = SerializationTests.RunUntilMessage<StructureLoadComplete>(MessageCenterMessageType.SaveGameStructure_StructureLoadComplete,
                () => { game.SaveManager.LoadGameInstance(slot); return 0; });

            List<MessageCenterMessageType> played = new List<MessageCenterMessageType>();
            // Records moves, attacks and mission success from the resumed battle.
            foreach (MessageCenterMessageType type in new[] { MessageCenterMessageType.ActorMoveEnd, MessageCenterMessageType.OnAttackComplete, MessageCenterMessageType.OnMissionSucceeded })
            {
                game.MessageCenter.AddSubscriber(type, message => played.Add(message.MessageType));
            }
            // Registered before Load, so the build runs when the map scene for the saved combat
            // loads.
            BuildWhenLoaded("mapGeneral_provingGrounds", build);
            game.Load(loaded.GameInstanceSave);
            Engine.RunUntil(() => game.Combat != null, 1200);
            CombatGameState back = game.Combat;
            // Looked up by the GUID of the mech from before the save.
            Mech restored = (Mech)back.FindActorByGUID(enemy.GUID);

            Assert.Equal(combat.GUID, back.GUID);
            Assert.Equal(6, back.TurnDirector.CurrentRound);
            Assert.Equal(armor, restored.GetCurrentArmor(ArmorLocation.CenterTorso));
            Assert.Equal(enemy.Weapons.Select(w => w.CurrentAmmo), restored.Weapons.Select(w => w.CurrentAmmo));
            Assert.Equal(enemy.CurrentPosition, restored.CurrentPosition);
            Assert.NotNull(restored.GameRep);
            // A draw from the old combat's generator equals a draw from the restored one, so the
            // random state came back with the save.
            Assert.Equal(combat.NetworkRandom.Float(), back.NetworkRandom.Float());
            Assert.Equal("mapGeneral_provingGrounds", back.ActiveContract.mapName);
            Assert.Equal(combat.ActiveContract.encounterObjectGuid, back.EncounterLayerData.encounterObjectGuid);

            // Loaded again while the loaded battle plays: that battle is ended first.
            Engine.RunUntil(() => played.Count > 0, 20000);
            BuildWhenLoaded("mapGeneral_provingGrounds", build);
            game.Load(loaded.GameInstanceSave);
            // Waits for a combat that is not the one loaded before, so the asserts after it run
            // against the newest one.
            Engine.RunUntil(() => game.Combat != null && game.Combat != back, 1200);
            back = game.Combat;
            restored = (Mech)back.FindActorByGUID(enemy.GUID);
            Assert.Equal(6, back.TurnDirector.CurrentRound);
            // Messages from the ended battle are cleared, so only the newest battle counts toward
            // the success waited for below.
            played.Clear();
            Engine.RunUntil(() => played.Contains(MessageCenterMessageType.OnMissionSucceeded), 20000);
            Assert.True(restored.IsDead);
            Assert.Equal(ObjectiveStatus.Succeeded, back.EncounterLayerData.GetComponentInChildren<DestroyLanceObjective>().CurrentObjectiveStatus);
            Assert.Equal(Contract.ContractState.Complete, back.ActiveContract.State);
            Assert.Contains(MessageCenterMessageType.ActorMoveEnd, played);
            Assert.Contains(MessageCenterMessageType.OnAttackComplete, played);

            // The resumed combat was announced, so restart ends it and reaches the main menu.
            DebugBridge.RunCommand("restart");
            // Waits until the main menu is the active scene and the loader can load again, up to
            // 600.
            Engine.RunUntil(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "MainMenu" && LevelLoader.CanLoadScene(), 600);
            Assert.Equal("MainMenu", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            Assert.Null(game.Combat);
        }
    }
}
