/*
 * Exercises the combat AI end to end, from whole turns down to single scoring calls. Each test
 * first builds a new combat through StartBattle and places mechs of the two loaded defs with
 * AddMech. It then either runs turns with RunTurns or calls the behaviour tree, AttackEvaluator
 * and InfluenceMapEvaluator directly, and checks the orders, positions and scores that come back.
 * StartBattle waits for the defs to finish loading, so AddMech only works after it. The combat it
 * installs on the game and the InvocationHandler it keeps in a static field stay in place until
 * Dispose clears both after the test.
 */
using System.Collections.Generic;
using BattleTech;
using BattleTech.Data;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The AI: behaviour trees run for the AI team's units in a combat built from the shipped defs,
    /// the attack maths, designer orders, influence-map factors and behaviour variables.
    /// </summary>
    public class AITests : System.IDisposable
    {
        /// <summary>
        /// xUnit calls this after every test, whether it passed or failed. The running game's
        /// combat is detached, then the invocation handler is told its combat is gone and dropped,
        /// so the static field does not carry one test's handler into the next.
        /// </summary>
        public void Dispose()
        {
            // Both null checks let Dispose run even when a test failed before StartBattle created
            // the game or installed the combat.
            if (UnityGameInstance.BattleTechGame != null && UnityGameInstance.BattleTechGame.Combat != null)
            {
                UnityGameInstance.BattleTechGame.Combat = null;
            }
            if (invocations != null)
            {
                invocations.OnCombatGameDestroyed();
                invocations = null;
            }
        }

        /// <summary>
        /// Static because StartBattle is static. It holds the handler of the latest combat so
        /// Dispose can release it. A second StartBattle in one test would replace it without
        /// OnCombatGameDestroyed being called on the first, so each test builds one battle.
        /// </summary>
        private static InvocationHandler invocations;

        /// <summary>
        /// StartBattle requests these defs and AddMech builds mechs from them. Every mech, on
        /// either team, gets the same pilot.
        /// </summary>
        private const string TrooperId = "mechdef_trooper_TR-1";
        private const string ScoutId = "mechdef_scout_SC-1";
        private const string PilotId = "pilotdef_rookie";

        /// <summary>A combat of the running game with a player team and an AI team on a flat map.</summary>
        private class Battle
        {
            /// <summary>
            /// Also installed as the running game's Combat, which is where Dispose finds it.
            /// </summary>
            public CombatGameState Combat;
            public Team Player;
            /// <summary>
            /// Typed as AITeam so tests can call ThinkForUnit and MakeInvocationFromOrderInfo on it
            /// directly.
            /// </summary>
            public AITeam AI;
            /// <summary>
            /// Each team has exactly one lance, and AddMech puts every mech of a team into it.
            /// Lance-scope behaviour variables therefore apply to all of that team's units.
            /// </summary>
            public Lance PlayerLance;
            public Lance AILance;
        }

        /// <summary>
        /// Must be the first call in a test, ahead of AddMech, SetBehaviorTree and BeginCombat,
        /// because those need the loaded defs and the combat it returns.
        /// </summary>
        private static Battle StartBattle()
        {
            StartTests.StartGame();
            GameInstance game = UnityGameInstance.BattleTechGame;
            // All requests are queued first and then processed together in one ProcessRequests
            // call.
            foreach (string id in new[] { TrooperId, ScoutId })
            {
                game.DataManager.RequestResource(BattleTechResourceType.MechDef, id);
            }
            game.DataManager.RequestResource(BattleTechResourceType.PilotDef, PilotId);
            game.DataManager.ProcessRequests();
            // Waits, with a limit of 300, until all three defs exist and the data manager is no
            // longer loading. The assert after it turns a timeout into a plain failure rather than
            // a null def reaching the Mech constructor.
            Engine.RunUntil(() => game.DataManager.MechDefs.Exists(TrooperId) && game.DataManager.MechDefs.Exists(ScoutId) && game.DataManager.PilotDefs.Exists(PilotId) && !game.DataManager.IsLoading, 300);
            Assert.True(game.DataManager.MechDefs.Exists(TrooperId));

            Battle battle = new Battle();
            CombatGameState combat = new CombatGameState(game);
            battle.Combat = combat;
            // The map must be set before the encounter layer is built, because
            // InitMapEncounterLayerDataCells is passed combat.MapMetaData.
            combat.SetMapMetaData(FlatMap());
            EncounterLayerData encounter = new GameObject("EncounterLayer").AddComponent<EncounterLayerData>();
            encounter.InitMapEncounterLayerDataCells(combat.MapMetaData);
            combat.EncounterLayerData = encounter;
            // Created once the map and encounter layer are on the combat, and kept in the static
            // field so Dispose can release it.
            invocations = new InvocationHandler(combat);
            battle.Player = new Team(combat, "bf40fd39-ccf9-47c4-94a6-061809681140", "Player", TeamController.Player1, Faction.Player1sMercUnit);
            battle.AI = new AITeam(combat, "team-ai", "Opfor", TeamController.Computer, Faction.Locals);
            combat.AddTeam(battle.Player);
            combat.AddTeam(battle.AI);
            combat.LocalPlayerTeamGuid = battle.Player.GUID;
            // Makes the two teams enemies. The targeting, attack and turn tests rely on the AI
            // seeing the player's units as hostile.
            combat.HostilityMatrix.SetHostility(battle.Player.GUID, battle.AI.GUID, Hostility.ENEMY);
            battle.PlayerLance = new Lance(battle.Player, "lance-player", "Player Lance");
            battle.AILance = new Lance(battle.AI, "lance-ai", "Opfor Lance");
            battle.Player.lances.Add(battle.PlayerLance);
            battle.AI.lances.Add(battle.AILance);
            // Installing the combat on the game is the step Dispose undoes.
            game.Combat = combat;
            return battle;
        }

        /// <summary>
        /// The mech is initialised at its position and facing, added to the combat, then joined to
        /// the team and the lance in that order. Callers give each mech a distinct GUID within a
        /// test, and one test refers to a unit's GUID later as the source of instability.
        /// </summary>
        private static Mech AddMech(Battle battle, Team team, Lance lance, string defId, string guid, Vector3 position, float facing)
        {
            DataManager dataManager = battle.Combat.DataManager;
            Mech mech = new Mech(dataManager.MechDefs.Get(defId), dataManager.PilotDefs.Get(PilotId), null, guid, battle.Combat, null, null);
            mech.Init(position, facing, true);
            battle.Combat.AddActor(mech);
            mech.AddToTeam(team);
            mech.SetLance(lance);
            return mech;
        }

        /// <summary>A flat, open map of cells at height 0.</summary>
        internal static MapMetaData FlatMap()
        {
            // The side length in cells is the map's full width (twice HALF_WIDTH) divided by the
            // cell size, truncated by the int cast. For instance, a half width of 1000 with cells
            // of 4 would give a 500 by 500 grid.
            int cells = (int)(2 * MapMetaData.HALF_WIDTH / MapMetaDataExporter.cellSize);
            MapMetaData map = new MapMetaData();
            // The grid is indexed [z, x]: the first index is the row along z, the second the
            // column along x.
            map.mapTerrainDataCells = new MapTerrainDataCell[cells, cells];
            for (int z = 0; z < cells; z++)
            {
                for (int x = 0; x < cells; x++)
                {
                    MapTerrainDataCell cell = new MapTerrainDataCell();
                    cell.terrainHeight = 0.0f;
                    cell.terrainSteepness = 0.0f;
                    // Each cell keeps a reference back to the map it belongs to.
                    cell.mapMetaData = map;
                    map.mapTerrainDataCells[z, x] = cell;
                }
            }
            return map;
        }

        /// <summary>
        /// Runs frames until done; whenever the player team has the turn its units stand down
        /// (a DONE reserve invocation each), so the AI team's phases come round.
        /// </summary>
        private static void RunTurns(Battle battle, System.Func<bool> done, int maxFrames)
        {
            // Every frame, if the player team is active and nothing is on the stack, the first
            // player unit still available this phase gets one DONE reserve invocation. The break
            // keeps it to one unit per frame, and later units wait until the stack is clear again.
            // This is what hands the phases over to the AI team.
            Engine.RunUntil(() =>
            {
                if (battle.Player.IsActivated && !battle.Combat.StackManager.IsAnyOrderActive)
                {
                    foreach (AbstractActor unit in battle.Player.units)
                    {
                        if (unit.IsAvailableThisPhase)
                        {
                            battle.Combat.MessageCenter.PublishMessage(new ReserveActorInvocation(unit, ReserveActorAction.DONE, battle.Combat.TurnDirector.CurrentRound));
                            break;
                        }
                    }
                }
                // The caller's condition is checked every frame after the player step. The loop
                // ends as soon as it holds or when maxFrames is reached; callers assert afterwards
                // to tell the two apart.
                return done();
            }, maxFrames);
        }

        [Fact]
        public void AITeamTurnRunsEachUnitsTreeAndCarriesOutItsOrders()
        {
            Battle battle = StartBattle();
            Mech enemy = AddMech(battle, battle.Player, battle.PlayerLance, TrooperId, "player-1", new Vector3(0, 0, 0), 0);
            // Both AI mechs start 150 north of the enemy, facing 180, the second one 40 to the
            // side.
            Mech ai1 = AddMech(battle, battle.AI, battle.AILance, TrooperId, "ai-1", new Vector3(0, 0, 150), 180);
            Mech ai2 = AddMech(battle, battle.AI, battle.AILance, ScoutId, "ai-2", new Vector3(40, 0, 150), 180);
            // The lance is marked alerted before combat begins, so both trees start already
            // alerted.
            battle.AILance.BehaviorVariables.SetVariable(BehaviorVariableName.Bool_Alerted, new BehaviorVariableValue(true));
            // Armour plus structure before the fight, compared after round 1 to show a hit landed.
            float enemyArmor = enemy.SummaryArmorCurrent + enemy.SummaryStructureCurrent;
            battle.Combat.BeginCombat();

            // Sets rather than counters, so each mech is recorded once however many frames its
            // flags stay up.
            HashSet<Mech> acted = new HashSet<Mech>();
            HashSet<Mech> movedOrFired = new HashSet<Mech>();
            RunTurns(battle, () =>
            {
                foreach (Mech mech in new[] { ai1, ai2 })
                {
                    // The flags are sampled every frame while round 1 runs, since they describe
                    // the current round.
                    if (mech.HasBegunActivation || mech.HasActivatedThisRound) acted.Add(mech);
                    if (mech.HasMovedThisRound || mech.HasFiredThisRound) movedOrFired.Add(mech);
                }
                // Stops as soon as round 2 begins, so only the first round is observed, within
                // 3000 frames.
                return battle.Combat.TurnDirector.CurrentRound > 1;
            }, 3000);

            // Both units were given orders by their trees and the orders were carried out: each
            // moved (movement invocations) and the enemy lost armour (an attack invocation).
            Assert.Equal(2, acted.Count);
            Assert.Equal(2, movedOrFired.Count);
            // Comparing with the start positions proves the mechs actually moved, not only that
            // the flags were set.
            Assert.NotEqual(new Vector3(0, 0, 150), ai1.CurrentPosition);
            Assert.NotEqual(new Vector3(40, 0, 150), ai2.CurrentPosition);
            Assert.True(enemy.SummaryArmorCurrent + enemy.SummaryStructureCurrent < enemyArmor);
        }

        [Fact]
        public void AttackEvaluatorPicksTheTargetAndWeaponsWithTheMostExpectedDamage()
        {
            Battle battle = StartBattle();
            // Near is a scout 120 away and far a trooper 600 away. Far is added to the enemy list
            // first, so picking near cannot come from list order alone.
            Mech near = AddMech(battle, battle.Player, battle.PlayerLance, ScoutId, "player-near", new Vector3(0, 0, 120), 180);
            Mech far = AddMech(battle, battle.Player, battle.PlayerLance, TrooperId, "player-far", new Vector3(0, 0, 600), 180);
            Mech ai = AddMech(battle, battle.AI, battle.AILance, TrooperId, "ai-1", new Vector3(0, 0, 0), 0);
            battle.Combat.BeginCombat();
            ai.SetBehaviorTree(BehaviorTreeIDEnum.CoreAITree);
            ai.BehaviorTree.enemyUnits.Add(far);
            ai.BehaviorTree.enemyUnits.Add(near);

            BehaviorTreeResults results = AttackEvaluator.MakeAttackOrder(ai, true);

            AttackOrderInfo order = Assert.IsType<AttackOrderInfo>(results.orderInfo);
            // The nearer unit offers the most expected damage and is chosen.
            Assert.Same(near, order.TargetUnit);
            Assert.NotEmpty(order.Weapons);
            // Every chosen weapon must reach at least the 120 to the chosen target.
            Assert.All(order.Weapons, w => Assert.True(w.MaxRange >= 120));

            // Heat: each weapon's heat, truncated, summed; expected damage: shots x hit chance x
            // damage per shot, scaled by the shooting multiplier.
            Weapon laser = ai.Weapons.Find(w => w.weaponDef.Description.Id == "weapondef_laser_medium");
            // Two medium lasers give 24, so under the truncate-and-sum rule above each laser
            // contributes 12.
            Assert.Equal(24, AIUtil.HeatForAttack(new List<Weapon> { laser, laser }));
            float hit = laser.GetToHitFromPosition(near, 1, ai.CurrentPosition, near.CurrentPosition, true, false, false);
            // A zero hit chance would make the expected-damage product zero and the comparison
            // below meaningless.
            Assert.True(hit > 0.0f);
            float multiplier = ai.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_ShootingDamageMultiplier).FloatVal;
            float expected = AIUtil.ExpectedDamageForAttack(ai, AIUtil.AttackType.Shooting, new List<Weapon> { laser }, near, ai.CurrentPosition, near.CurrentPosition, false, ai);
            float damagePerShot = laser.DamagePerShotFromPosition(MeleeAttackType.NotSet, ai.CurrentPosition, near);
            // The product is rebuilt from the same parts the evaluator uses, to 3 decimal places.
            // For example, 1 shot at a 0.5 hit chance, 25 damage per shot and a multiplier of 1.0
            // would give 12.5.
            Assert.Equal(laser.ShotsWhenFired * hit * damagePerShot * multiplier, expected, 3);
            // With no weapons, the expected damage is exactly zero.
            Assert.Equal(0.0f, AIUtil.ExpectedDamageForAttack(ai, AIUtil.AttackType.Shooting, new List<Weapon>(), near, ai.CurrentPosition, near.CurrentPosition, false, ai));
        }

        [Fact]
        public void PatrolTreeFollowsTheLanceRouteAndAlwaysPassOnlyPasses()
        {
            Battle battle = StartBattle();
            // The only player unit is placed far away at (600, 0, -600), away from the route, as
            // the side to be hostile to.
            AddMech(battle, battle.Player, battle.PlayerLance, TrooperId, "player-1", new Vector3(600, 0, -600), 0);
            Mech patroller = AddMech(battle, battle.AI, battle.AILance, TrooperId, "ai-patrol", new Vector3(0, 0, 0), 0);
            Mech passer = AddMech(battle, battle.AI, battle.AILance, ScoutId, "ai-pass", new Vector3(-60, 0, 0), 0);
            // Both route points lie straight north of the patroller at x = 0, so following the
            // route means gaining z while x stays near 0.
            MakeRoute(battle, RouteTransitType.OneWay, new Vector3(0, 0, 90), new Vector3(0, 0, 180));
            patroller.SetBehaviorTree(BehaviorTreeIDEnum.PatrolAITree);
            passer.SetBehaviorTree(BehaviorTreeIDEnum.AlwaysPassTree);
            battle.Combat.BeginCombat();

            bool passerActed = false;
            RunTurns(battle, () =>
            {
                // Or-assigned, so a single frame with the flag set is enough.
                passerActed |= passer.HasActivatedThisRound;
                return battle.Combat.TurnDirector.CurrentRound > 1;
            }, 3000);

            // Moved north by more than 20 and stayed within 10 of the route's line.
            Assert.True(patroller.CurrentPosition.z > 20.0f);
            Assert.InRange(patroller.CurrentPosition.x, -10.0f, 10.0f);
            // Following the route set the lance's RouteStarted variable.
            Assert.True(battle.AILance.BehaviorVariables.GetVariable(BehaviorVariableName.Bool_RouteStarted).BoolVal);
            Assert.True(passerActed);
            // The always-pass unit took its activation but never left its spot.
            Assert.Equal(new Vector3(-60, 0, 0), passer.CurrentPosition);
        }

        [Fact]
        public void DesignerOrdersChangeWhatTheTreeDoes()
        {
            Battle battle = StartBattle();
            Mech enemy = AddMech(battle, battle.Player, battle.PlayerLance, ScoutId, "player-1", new Vector3(0, 0, 120), 180);
            Mech ai = AddMech(battle, battle.AI, battle.AILance, TrooperId, "ai-1", new Vector3(0, 0, 0), 0);
            battle.AILance.BehaviorVariables.SetVariable(BehaviorVariableName.Bool_Alerted, new BehaviorVariableValue(true));
            battle.Combat.BeginCombat();
            ai.SetBehaviorTree(BehaviorTreeIDEnum.CoreAITree);

            // The order swaps the tree at once. The very next ThinkForUnit already runs
            // AlwaysPassTree and returns a brace.
            ai.IssueAIOrder(new SetBehaviorTreeAIOrder(BehaviorTreeIDEnum.AlwaysPassTree));
            BehaviorTreeResults results;
            OrderInfo passOrder = battle.AI.ThinkForUnit(ai, out results);
            Assert.Equal(BehaviorTreeIDEnum.AlwaysPassTree, ai.BehaviorTree.behaviorTreeID);
            Assert.Equal(OrderType.Brace, passOrder.OrderType);

            ai.IssueAIOrder(new SetBehaviorTreeAIOrder(BehaviorTreeIDEnum.CoreAITree));
            // Back on the core tree, an order may take several ThinkForUnit calls, hence
            // RunTreeToOrder.
            OrderInfo coreOrder = RunTreeToOrder(battle, ai);
            Assert.NotEqual(OrderType.Brace, coreOrder.OrderType);

            // A region priority order ranks enemies standing in the region above the others.
            Mech outside = AddMech(battle, battle.Player, battle.PlayerLance, TrooperId, "player-2", new Vector3(-200, 0, 0), 0);
            // Tags only the cell under the first enemy with the id the priority order names.
            battle.Combat.MapMetaData.GetCellAt(enemy.CurrentPosition).MapEncounterLayerDataCell.regionGuidList.Add("region-1");
            // Before any order, the enemy has priority 0.
            Assert.Equal(0, ai.BehaviorTree.TargetPriorityForUnit(enemy));
            RegionTargetPriorityAIOrder priorityOrder = new RegionTargetPriorityAIOrder();
            priorityOrder.Region.EncounterObjectGuid = "region-1";
            priorityOrder.Priority = 5;
            ai.IssueAIOrder(priorityOrder);
            // After the region order, the enemy inside the region takes the order's priority 5,
            // while the one outside stays at 0.
            Assert.Equal(5, ai.BehaviorTree.TargetPriorityForUnit(enemy));
            Assert.Equal(0, ai.BehaviorTree.TargetPriorityForUnit(outside));
            Assert.True(ai.BehaviorTree.HasPriorityTargets());
            // Resetting all knowledge clears the priority targets again.
            ai.IssueAIOrder(new ResetAllKnowledgeAIOrder());
            Assert.False(ai.BehaviorTree.HasPriorityTargets());

            // A unit-level value set by design is dropped by ResetAllBehaviorVariables.
            ai.BehaviorTree.unitBehaviorVariables.SetVariable(BehaviorVariableName.Bool_Alerted, new BehaviorVariableValue(false));
            // The unit-level false hides the lance-level true set before combat began.
            Assert.False(ai.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Bool_Alerted).BoolVal);
            ai.IssueAIOrder(new ResetAllBehaviorVariablesAIOrder());
            // After the reset the lance's true shows again, so only the unit-scope value was
            // dropped.
            Assert.True(ai.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Bool_Alerted).BoolVal);
        }

        private static OrderInfo RunTreeToOrder(Battle battle, AbstractActor unit)
        {
            // A null order makes it think again. The loop stops at the first order, or gives null
            // after 50 tries, and the results are discarded.
            for (int i = 0; i < 50; i++)
            {
                BehaviorTreeResults results;
                OrderInfo order = battle.AI.ThinkForUnit(unit, out results);
                if (order != null)
                {
                    return order;
                }
            }
            return null;
        }

        [Fact]
        public void SurroundFactorsRankCandidatePositions()
        {
            Battle battle = StartBattle();
            Mech enemy = AddMech(battle, battle.Player, battle.PlayerLance, TrooperId, "player-1", new Vector3(0, 0, 0), 0);
            // The enemy is at the origin, the lancemate 100 north of it and the mover 100 east of
            // it.
            Mech mate = AddMech(battle, battle.AI, battle.AILance, TrooperId, "ai-mate", new Vector3(0, 0, 100), 180);
            Mech mover = AddMech(battle, battle.AI, battle.AILance, ScoutId, "ai-mover", new Vector3(100, 0, 0), 270);
            battle.Combat.BeginCombat();
            mover.SetBehaviorTree(BehaviorTreeIDEnum.CoreAITree);
            mover.BehaviorTree.enemyUnits.Add(enemy);

            // Surrounding: the side opposite the lancemate (gap 180) beats one beside it.
            PreferSurroundingHostileUnitsFactor surround = new PreferSurroundingHostileUnitsFactor();
            surround.InitEvaluationForPhaseForUnit(mover);
            // (0, 0, -100) is straight across the enemy from the lancemate, while (20, 0, 100)
            // sits next to the lancemate.
            float opposite = surround.EvaluateInfluenceMapFactorAtPosition(mover, new Vector3(0, 0, -100), 0, MoveType.Walking, null);
            float beside = surround.EvaluateInfluenceMapFactorAtPosition(mover, new Vector3(20, 0, 100), 0, MoveType.Walking, null);
            Assert.True(opposite > beside);
            // The test expects the score to equal the angular gap seen from the enemy, 180, to one
            // decimal.
            Assert.Equal(180.0f, opposite, 1);

            // The evaluator weighs the factor with the unit's behaviour variable: with only this
            // factor weighted, the reachable node nearest the far side ranks first; a negative
            // weight (negative logic) turns the ranking round.
            List<PathNode> nodes = mover.Pathing.getGrid(MoveType.Walking).GetSampledPathNodes();
            // Far is the sampled walking node nearest the side across from the mate; near is the
            // node closest to a spot beside the mate.
            PathNode far = Nearest(nodes, new Vector3(0, 0, -100));
            PathNode near = Nearest(nodes, new Vector3(60, 0, 90));
            foreach (InfluenceMapPositionFactor factor in mover.BehaviorTree.influenceMapEvaluator.positionalFactors)
            {
                // Only the first positional factor keeps a regular weight of 1, and every sprint
                // weight is 0. Scores then come from one factor alone. The sign flip below only
                // reverses the ranking if that first factor is the surround factor whose weight it
                // sets.
                mover.BehaviorTree.unitBehaviorVariables.SetVariable(factor.GetRegularMoveWeightBVName(), new BehaviorVariableValue(factor == mover.BehaviorTree.influenceMapEvaluator.positionalFactors[0] ? 1.0f : 0.0f));
                mover.BehaviorTree.unitBehaviorVariables.SetVariable(factor.GetSprintMoveWeightBVName(), new BehaviorVariableValue(0.0f));
            }
            // With weight 1, the far side scores higher than the spot beside the mate.
            Assert.True(Score(mover, far, near, out float nearScore) > nearScore);
            // A weight of -1 reverses the sign of the factor's contribution, so the same two nodes
            // swap order.
            mover.BehaviorTree.unitBehaviorVariables.SetVariable(BehaviorVariableName.Float_PreferSurroundingHostileUnitsFactorWeight, new BehaviorVariableValue(-1.0f));
            Assert.True(Score(mover, far, near, out nearScore) < nearScore);
        }

        [Fact]
        public void AUnitFacingAwayFromItsTargetGetsNoWeaponsAndAMoveTurnsItToTheTarget()
        {
            Battle battle = StartBattle();
            Mech enemy = AddMech(battle, battle.Player, battle.PlayerLance, TrooperId, "player-1", new Vector3(0, 0, 100), 180);
            // Both units face 180. The enemy is 100 north of the AI, behind its firing arc.
            Mech ai = AddMech(battle, battle.AI, battle.AILance, TrooperId, "ai-1", new Vector3(0, 0, 0), 180);
            battle.Combat.BeginCombat();
            ai.SetBehaviorTree(BehaviorTreeIDEnum.CoreAITree);
            ai.BehaviorTree.enemyUnits.Add(enemy);

            // In range but behind the firing arc: no weapon is chosen, so no attack.
            Assert.Contains(ai.Weapons, w => w.CanFire && w.MaxRange >= 100);
            Assert.Null(AttackEvaluator.MakeAttackOrder(ai, true).orderInfo);

            // A move is scored facing the target, so its weapons bear from where it ends.
            PathNode node = Nearest(ai.Pathing.getGrid(MoveType.Walking).GetSampledPathNodes(), new Vector3(40, 0, -20));
            // The single movement candidate the evaluation will consider.
            ai.BehaviorTree.movementCandidateLocations.Add(new MoveDestination(node, MoveType.Walking));
            InfluenceMapEvaluator evaluator = ai.BehaviorTree.influenceMapEvaluator;
            evaluator.InitializeEvaluationForUnit(ai);
            // The evaluation must finish, returning true, within the 10-second budget.
            Assert.True(evaluator.RunEvaluationForSeconds(10.0f));
            // The entry's angle is a yaw in degrees. Turned into a rotation, it is the facing the
            // move would end with.
            Quaternion facing = Quaternion.Euler(0, evaluator.WorkspaceEvaluationEntries[0].Angle, 0);
            Assert.True(ai.IsTargetPositionInFiringArc(enemy, node.Position, facing, enemy.CurrentPosition));
        }

        private static PathNode Nearest(List<PathNode> nodes, Vector3 position)
        {
            PathNode best = null;
            foreach (PathNode node in nodes)
            {
                // A linear scan by squared distance, which ranks the same as distance without a
                // square root. Strict < keeps the first of equally near nodes, and an empty list
                // gives null.
                if (best == null || (node.Position - position).sqrMagnitude < (best.Position - position).sqrMagnitude)
                {
                    best = node;
                }
            }
            return best;
        }

        /// <summary>Runs the unit's influence map over two candidates; returns the first's score.</summary>
        private static float Score(AbstractActor unit, PathNode first, PathNode second, out float secondScore)
        {
            InfluenceMapEvaluator evaluator = unit.BehaviorTree.influenceMapEvaluator;
            // The workspace is reset first so that entries 0 and 1 are exactly the two nodes
            // pushed below. Both are pushed at angle 0 and walking, so only their positions
            // differ.
            evaluator.ResetWorkspace();
            evaluator.InitializeEvaluationForUnit(unit);
            evaluator.WorkspacePushPathNodeAngle(first, 0.0f, MoveType.Walking);
            evaluator.WorkspacePushPathNodeAngle(second, 0.0f, MoveType.Walking);
            Assert.True(evaluator.RunEvaluationForSeconds(10.0f));
            // Only the regular-move accumulators are read, matching the regular-move weights the
            // caller sets.
            secondScore = evaluator.WorkspaceEvaluationEntries[1].RegularMoveAccumulator;
            return evaluator.WorkspaceEvaluationEntries[0].RegularMoveAccumulator;
        }

        [Fact]
        public void UnitBehaviorVariableOverridesLanceTeamAndGlobal()
        {
            Battle battle = StartBattle();
            Mech ai = AddMech(battle, battle.AI, battle.AILance, TrooperId, "ai-1", new Vector3(0, 0, 0), 0);
            ai.SetBehaviorTree(BehaviorTreeIDEnum.CoreAITree);
            BehaviorVariableName name = BehaviorVariableName.Float_ShootingDamageMultiplier;
            BehaviorVariableValue global = BehaviorVariableScopeManager.GlobalScope.GetVariable(name);
            Assert.NotNull(global);
            // With nothing set in any narrower scope, the tree reads the global value.
            Assert.Equal(global.FloatVal, ai.BehaviorTree.GetBehaviorVariableValue(name).FloatVal);

            battle.AI.BehaviorVariables.SetVariable(name, new BehaviorVariableValue(2.0f));
            // Each narrower scope overrides the one before it: team 2, then lance 3, then unit 4.
            Assert.Equal(2.0f, ai.BehaviorTree.GetBehaviorVariableValue(name).FloatVal);
            battle.AILance.BehaviorVariables.SetVariable(name, new BehaviorVariableValue(3.0f));
            Assert.Equal(3.0f, ai.BehaviorTree.GetBehaviorVariableValue(name).FloatVal);
            ai.BehaviorTree.unitBehaviorVariables.SetVariable(name, new BehaviorVariableValue(4.0f));
            Assert.Equal(4.0f, ai.BehaviorTree.GetBehaviorVariableValue(name).FloatVal);

            // Removing the unit's value falls back to the lance's 3, not to the global value.
            ai.IssueAIOrder(new RemoveBehaviorVariableAIOrder(name));
            Assert.Equal(3.0f, ai.BehaviorTree.GetBehaviorVariableValue(name).FloatVal);
            // The global scope is left unchanged by every step above.
            Assert.Equal(global.FloatVal, BehaviorVariableScopeManager.GlobalScope.GetVariable(name).FloatVal);
        }

        /// <summary>A route of the given points, given to the AI lance.</summary>
        private static RouteGameLogic MakeRoute(Battle battle, RouteTransitType transitType, params Vector3[] points)
        {
            // Points are created as child objects of the route in argument order.
            // BuildItemRegistry runs only after all points exist.
            RouteGameLogic route = new GameObject("Route").AddComponent<RouteGameLogic>();
            route.routeTransitType = transitType;
            foreach (Vector3 position in points)
            {
                GameObject point = new GameObject("RoutePoint");
                point.transform.SetParent(route.transform);
                point.transform.position = position;
                point.AddComponent<RoutePointGameLogic>();
            }
            route.BuildItemRegistry(battle.Combat);
            // Hands the route to the AI lance through its String_RouteGUID behaviour variable.
            battle.AILance.BehaviorVariables.SetVariable(BehaviorVariableName.String_RouteGUID, new BehaviorVariableValue(route.GUID));
            return route;
        }

        [Fact]
        public void RouteEndCompletesAOneWayRouteAndTurnsAPingPongRouteBack()
        {
            Battle battle = StartBattle();
            AddMech(battle, battle.Player, battle.PlayerLance, TrooperId, "player-1", new Vector3(600, 0, -600), 0);
            // The patroller starts exactly on the route's last point, at (0, 0, 180).
            Mech patroller = AddMech(battle, battle.AI, battle.AILance, TrooperId, "ai-patrol", new Vector3(0, 0, 180), 0);
            RouteGameLogic route = MakeRoute(battle, RouteTransitType.OneWay, new Vector3(0, 0, 90), new Vector3(0, 0, 180));
            battle.Combat.BeginCombat();
            patroller.SetBehaviorTree(BehaviorTreeIDEnum.PatrolAITree);

            // At the last point of a one-way route: the route is completed and the unit braces.
            OrderInfo order = RunTreeToOrder(battle, patroller);
            Assert.Equal(OrderType.Brace, order.OrderType);
            Assert.True(battle.AILance.BehaviorVariables.GetVariable(BehaviorVariableName.Bool_RouteCompleted).BoolVal);

            // The same place on a ping-pong route: the lance turns round toward the first point.
            route.routeTransitType = RouteTransitType.PingPong;
            // Reset clears the lance's variables, including RouteCompleted from the one-way run,
            // so the route GUID has to be set again.
            battle.AILance.BehaviorVariables.Reset();
            battle.AILance.BehaviorVariables.SetVariable(BehaviorVariableName.String_RouteGUID, new BehaviorVariableValue(route.GUID));
            MovementOrderInfo move = Assert.IsType<MovementOrderInfo>(RunTreeToOrder(battle, patroller));
            // The move heads back below z 170, toward the first point at z 90.
            Assert.True(move.Destination.z < 170.0f);
            // The direction flag is now false and the target index is 0, the first point.
            Assert.False(battle.AILance.BehaviorVariables.GetVariable(BehaviorVariableName.Bool_RouteFollowingForward).BoolVal);
            Assert.Equal(0, battle.AILance.BehaviorVariables.GetVariable(BehaviorVariableName.Int_RouteTargetPoint).IntVal);
        }

        [Fact]
        public void APatrolMovesOnceARoundToAPointOffTheLatticeAndItsCircuitLeadsBackToTheFirstPoint()
        {
            Battle battle = StartBattle();
            AddMech(battle, battle.Player, battle.PlayerLance, TrooperId, "player-1", new Vector3(600, 0, -600), 0);
            Mech patroller = AddMech(battle, battle.AI, battle.AILance, TrooperId, "ai-patrol", new Vector3(0, 0, 0), 0);
            // (84, 7), to the unit's side, is more than half a hex from every node of the pathfinder's lattice.
            Vector3 first = new Vector3(84, 0, 7);
            MakeRoute(battle, RouteTransitType.Circuit, first, new Vector3(84, 0, 90));
            patroller.SetBehaviorTree(BehaviorTreeIDEnum.PatrolAITree);
            battle.Combat.BeginCombat();
            List<int> moveRounds = new List<int>();
            // Records the round of every move end. Exactly one move in each of rounds 1, 2 and 3
            // is expected.
            battle.Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.ActorMoveEnd, m => moveRounds.Add(battle.Combat.TurnDirector.CurrentRound));

            // Runs until round 4 begins, so three full rounds are seen.
            RunTurns(battle, () => battle.Combat.TurnDirector.CurrentRound > 3, 3000);

            Assert.Equal(new[] { 1, 2, 3 }, moveRounds);
            // Distance is measured in 2D. The unit must end within one hex width of the first
            // point even though that point is off the lattice, and its position is the failure
            // message.
            Assert.True(AIUtil.Get2DDistanceBetweenVector3s(patroller.CurrentPosition, first) <= battle.Combat.HexGrid.HexWidth, patroller.CurrentPosition.ToString());
        }

        [Fact]
        public void AnUnsteadyUnitBracesWhenTheDamageItFacesIsBelowTheOverkillThreshold()
        {
            Battle battle = StartBattle();
            Mech enemy = AddMech(battle, battle.Player, battle.PlayerLance, TrooperId, "player-1", new Vector3(0, 0, 120), 180);
            Mech ai = AddMech(battle, battle.AI, battle.AILance, TrooperId, "ai-1", new Vector3(0, 0, 0), 0);
            battle.Combat.BeginCombat();
            ai.SetBehaviorTree(BehaviorTreeIDEnum.CoreAITree);
            battle.AILance.BehaviorVariables.SetVariable(BehaviorVariableName.Bool_Alerted, new BehaviorVariableValue(true));
            ai.OnMoveComplete(null, ai.CurrentPosition, ai.CurrentRotation, -1, null);
            // Adds exactly the unsteady threshold as instability, which the assert below requires
            // to leave the mech unsteady.
            ai.AddRelativeInstability(ai.UnsteadyThreshold, StabilityChangeSource.Attack, "player-1");
            // A brace percentage of 100 and an overkill threshold of 1000, set high so the damage
            // the AI faces stays below it and the tree braces.
            ai.BehaviorTree.unitBehaviorVariables.SetVariable(BehaviorVariableName.Float_UnsteadyCausesBracePercentage, new BehaviorVariableValue(100.0f));
            ai.BehaviorTree.unitBehaviorVariables.SetVariable(BehaviorVariableName.Float_UnsteadyOverkillThreshold, new BehaviorVariableValue(1000.0f));
            Assert.True(ai.IsUnsteady);

            Assert.Equal(OrderType.Brace, RunTreeToOrder(battle, ai).OrderType);
        }

        [Fact]
        public void TreeThatFailsWithAnErrorLeavesTheUnitBracing()
        {
            Battle battle = StartBattle();
            AddMech(battle, battle.Player, battle.PlayerLance, TrooperId, "player-1", new Vector3(0, 0, 120), 180);
            Mech ai = AddMech(battle, battle.AI, battle.AILance, TrooperId, "ai-1", new Vector3(0, 0, 0), 0);
            battle.Combat.BeginCombat();
            ai.SetBehaviorTree(BehaviorTreeIDEnum.CoreAITree);
            // Removing the encounter layer after combat starts is what makes the tree fail with an
            // error.
            battle.Combat.EncounterLayerData = null;

            BehaviorTreeResults results;
            OrderInfo order = battle.AI.ThinkForUnit(ai, out results);

            // No results come back, yet an order still does, and it is a brace.
            Assert.Null(results);
            Assert.Equal(OrderType.Brace, order.OrderType);
            // That brace order becomes a reserve invocation, so the unit still ends its
            // activation.
            Assert.IsType<ReserveActorInvocation>(battle.AI.MakeInvocationFromOrderInfo(ai, order));
        }
    }
}
