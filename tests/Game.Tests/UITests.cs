/*
 * Drives the game's UI screens inside a started game, some of them with the shipped defs loaded.
 * StartWithDefs starts the engine through StartTests.StartGame and waits for the DataManager to
 * load the listed def types. Row, DropInto, BuildCombat and AddMech then build inventory rows,
 * mech lab drops and a two-team combat from those defs. Screens come from the static
 * UIManager.Instance and the game from UnityGameInstance.BattleTechGame, and every test that uses
 * either starts the game first. Private widget fields that a scene would wire are set by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BattleTech;
using BattleTech.Data;
using BattleTech.Save;
using BattleTech.Save.SaveGameStructure;
using BattleTech.UI;
using BattleTech.UI.Tooltips;
using TMPro;
using UnityEngine;
using UnityEngine.StandIn;
using ZENVORIA.Collections;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The UI framework and the screens' logic, run inside the started program with the shipped
    /// defs loaded through the game's DataManager.
    /// </summary>
    public class UITests
    {
        /// <summary>
        /// Starts the game and loads the nine def types these tests read: each type is requested,
        /// then frames run until the DataManager stops loading. Asserting the scout mechdef makes a
        /// test fail here, at setup, if loading finished without the shipped mechs, rather than
        /// later on a missing id.
        /// </summary>
        private static DataManager StartWithDefs()
        {
            StartTests.StartGame();
            DataManager dm = UnityGameInstance.BattleTechGame.DataManager;
            BattleTechResourceType[] types =
            {
                BattleTechResourceType.WeaponDef, BattleTechResourceType.AmmunitionDef, BattleTechResourceType.AmmunitionBoxDef,
                BattleTechResourceType.HeatSinkDef, BattleTechResourceType.JumpJetDef, BattleTechResourceType.ChassisDef,
                BattleTechResourceType.MechDef, BattleTechResourceType.PilotDef, BattleTechResourceType.LanceDef
            };
            foreach (BattleTechResourceType type in types)
            {
                dm.RequestAllResourcesOfType(type);
            }
            Engine.RunUntil(() => !dm.IsLoading, 600);
            Assert.True(dm.MechDefs.Exists("mechdef_scout_SC-1"));
            return dm;
        }

        /// <summary>
        /// Builds one inventory list row for a def id, with a ref that has no mounted location.
        /// Weapons get the weapon row controller; ammunition boxes, heat sinks and every other type
        /// get the gear row.
        /// </summary>
        private static ListElementController_BASE Row(DataManager dm, string id, ComponentType type)
        {
            MechComponentRef componentRef = new MechComponentRef(id, null, type, ChassisLocations.None);
            componentRef.DataManager = dm;
            if (type == ComponentType.Weapon)
            {
                ListElementController_InventoryWeapon weapon = new ListElementController_InventoryWeapon();
                weapon.Init_ListView(componentRef, dm, null, 1);
                return weapon;
            }
            ListElementController_InventoryGear gear = new ListElementController_InventoryGear();
            gear.Init_ListView(componentRef, dm, null, 1);
            return gear;
        }

        /// <summary>
        /// Covers a module's life in UIManager in four steps. Creation puts it under UIRoot, named
        /// after its prefab and shown. After Hide, GetOrCreateUIModule returns the same instance
        /// and shows it again. Pool deactivates it and counts it in the pool, and CreateUIModule
        /// takes that pooled instance back out. The rest drives the root and popup faders through
        /// their console commands.
        /// </summary>
        [Fact]
        public void UIManagerCreatesShowsHidesAndPoolsModulesAndTheFaderCommandsRunFromTheConsole()
        {
            StartTests.StartGame();
            UIManager ui = UIManager.Instance;

            LanceConfiguratorPanel panel = ui.GetOrCreateUIModule<LanceConfiguratorPanel>();
            Assert.True(panel.Visible);
            Assert.Same(ui.UIRoot, panel.transform.parent);
            Assert.Equal(UIModule.GetPrefabName(typeof(LanceConfiguratorPanel)), panel.gameObject.name);
            panel.Hide();
            Assert.False(panel.Visible);
            Assert.Same(panel, ui.GetOrCreateUIModule<LanceConfiguratorPanel>());
            Assert.True(panel.Visible);

            panel.Pool();
            Assert.True(panel.IsPooled);
            Assert.False(panel.gameObject.activeSelf);
            Assert.False(ui.IsModuleActive(panel));
            Assert.Equal(1, ui.PooledCount<LanceConfiguratorPanel>());
            Assert.Same(panel, ui.CreateUIModule<LanceConfiguratorPanel>());
            Assert.False(panel.IsPooled);
            Assert.Equal(0, ui.PooledCount<LanceConfiguratorPanel>());

            // The console binds its commands in lower case, as "commands" lists them.
            DebugBridge.RunCommand("uiroottestcolor");
            // After uiroottestcolor the UIRoot fader is red and is the last child of its parent.
            // uiroottoback moves it to the first slot, and uirootreset clears the colour and stops
            // it blocking.
            UIManagerFader fader = ui.FaderController.UIRootFader;
            Assert.Equal(new UIColorRef(UIColor.Red).color, fader.CurrentColor);
            Assert.Equal(fader.transform.parent.childCount - 1, fader.transform.GetSiblingIndex());
            DebugBridge.RunCommand("uiroottoback");
            Assert.Equal(0, fader.transform.GetSiblingIndex());
            DebugBridge.RunCommand("uirootreset");
            Assert.Equal(Color.clear, fader.CurrentColor);
            Assert.False(fader.IsBlocking());

            // The popup fader sits under PopupRoot and fades rather than jumping. Just after the
            // command its alpha is under 0.1; after 90 more frames it is 1 to three decimals, and
            // it still does not block.
            DebugBridge.RunCommand("popuproottestfadeblack");
            UIManagerFader popupFader = ui.FaderController.PopupRootFader;
            Assert.Same(ui.PopupRoot, popupFader.transform.parent);
            Assert.True(popupFader.CurrentColor.a < 0.1f);
            Engine.RunUntil(() => false, 90);
            Assert.Equal(1f, popupFader.CurrentColor.a, 3);
            Assert.False(popupFader.IsBlocking());
        }

        /// <summary>
        /// Rows are built for three weapons, two ammunition boxes and a heat sink and kept in a
        /// mixed order, so each check also shows that the filters keep input order.
        /// </summary>
        [Fact]
        public void FilterPipelineKeepsOneWeaponCategoryAndComparersSortTheInventory()
        {
            DataManager dm = StartWithDefs();
            ListElementController_BASE ac = Row(dm, "weapondef_autocannon_light", ComponentType.Weapon);
            ListElementController_BASE laser = Row(dm, "weapondef_laser_medium", ComponentType.Weapon);
            ListElementController_BASE srm = Row(dm, "weapondef_missile_short", ComponentType.Weapon);
            ListElementController_BASE srmAmmo = Row(dm, "ammunitionboxdef_missile_short", ComponentType.AmmunitionBox);
            ListElementController_BASE acAmmo = Row(dm, "ammunitionboxdef_autocannon_light", ComponentType.AmmunitionBox);
            ListElementController_BASE sink = Row(dm, "heatsinkdef_standard", ComponentType.HeatSink);
            List<ListElementController_BASE> all = new List<ListElementController_BASE> { sink, srmAmmo, ac, laser, acAmmo, srm };

            FilterPipelineBuilder<ListElementController_BASE> builder = FilterPipelineBuilder<ListElementController_BASE>.Create()
                .RegisterFilter(new InventoryWeaponsFilter());
            // The weapons filter keeps weapons and their ammunition and drops only the heat sink;
            // sink was first in all, so the result starts at srmAmmo.
            Assert.Equal(new[] { srmAmmo, ac, laser, acAmmo, srm }, builder.ToPipeline().Filter(all).ToArray());
            // ReplaceOrAddFilter on the same builder gives a pipeline that keeps only the
            // short-range missile launcher and its ammunition, still in input order.
            IFilterPipeline<ListElementController_BASE> missiles = builder.ReplaceOrAddFilter(new InventoryWeaponMissileFilter()).ToPipeline();
            Assert.Equal(new[] { srmAmmo, srm }, missiles.Filter(all).ToArray());
            // The energy filter keeps just the laser, as no energy ammunition is in the list.
            Assert.Equal(new[] { laser }, FilterPipelineBuilder<ListElementController_BASE>.Create()
                .RegisterFilter(new InventoryWeaponEnergyFilter()).ToPipeline().Filter(all).ToArray());
            // A pipeline built straight from a filter array behaves the same: from acAmmo, laser,
            // ac it returns the ballistic ammunition and weapon in that order.
            Assert.Equal(new[] { acAmmo, ac }, new SingleThreadedFilterPipeline<ListElementController_BASE>(
                new IFilter<ListElementController_BASE>[] { new InventoryWeaponBallisticsFilter() }).Filter(new[] { acAmmo, laser, ac }).ToArray());
            // The gear filter keeps the heat sink and none of the weapons or ammunition.
            Assert.Equal(new[] { sink }, FilterPipelineBuilder<ListElementController_BASE>.Create()
                .RegisterFilter(new InventoryGearFilter()).ToPipeline().Filter(all).ToArray());

            // Each comparer sorts a fresh copy of laser, ac, srm, so every sort starts from the
            // same order. The expected order is computed by LINQ from the same rows.
            List<ListElementController_BASE> weapons = new List<ListElementController_BASE> { laser, ac, srm };
            Func<IComparer<ListElementController_BASE>, string[]> sorted = comparer =>
            {
                List<ListElementController_BASE> copy = new List<ListElementController_BASE>(weapons);
                copy.Sort(comparer);
                return copy.Select(r => r.GetId()).ToArray();
            };
            WeaponDef[] defs = weapons.Select(r => r.weaponDef).ToArray();
            // Cost, damage per firing (Damage times ShotsWhenFired), heat and range sort highest
            // first; name, tonnage and weapon category sort lowest first.
            Assert.Equal(weapons.OrderByDescending(r => r.GetCBillValue()).Select(r => r.GetId()), sorted(new CostComparer()));
            Assert.Equal(weapons.OrderByDescending(r => r.weaponDef.Damage * r.weaponDef.ShotsWhenFired).Select(r => r.GetId()), sorted(new DamageComparer()));
            Assert.Equal(weapons.OrderByDescending(r => r.weaponDef.HeatGenerated).Select(r => r.GetId()), sorted(new HeatGeneratedComparer()));
            Assert.Equal(weapons.OrderByDescending(r => r.weaponDef.MaxRange).Select(r => r.GetId()), sorted(new RangeComparer()));
            Assert.Equal(new[] { "weapondef_autocannon_light", "weapondef_laser_medium", "weapondef_missile_short" }, sorted(new NameComparer()));
            Assert.Equal(weapons.OrderBy(r => r.componentDef.Tonnage).Select(r => r.GetId()), sorted(new TonnageComparer()));
            Assert.Equal(weapons.OrderBy(r => (int)r.weaponDef.Category).Select(r => r.GetId()), sorted(new TypeComparer()));
            // Three distinct costs mean the cost order has no ties, so that check does not depend
            // on how a sort places equal items.
            Assert.Equal(3, defs.Select(d => d.Description.Cost).Distinct().Count());

            // Weapons sort ahead of other items; two non-weapons fall back to name (or item type).
            Assert.True(new DamageComparer().Compare(laser, sink) < 0);
            // Swapping the arguments gives the matching sign, so a weapon sorts ahead of a
            // non-weapon whichever side it is on.
            Assert.True(new RangeComparer().Compare(sink, laser) > 0);
            // For two non-weapons only the sign is compared, as the comparer's result need not
            // equal the name comparison's magnitude.
            Assert.Equal(Math.Sign(sink.GetName().CompareTo(srmAmmo.GetName())), Math.Sign(new HeatGeneratedComparer().Compare(sink, srmAmmo)));
        }

        /// <summary>
        /// TextTooltipData parses [[context, display, prefab]] markup. In the display part "$,"
        /// keeps a comma instead of splitting there, so "Scout$, light" becomes the single
        /// parameter "Scout, light". The number given to Init becomes the link id, as TTT:9 after
        /// Init(9) shows below.
        /// </summary>
        [Fact]
        public void TooltipMarkupParsesAliasesAndIdsAndFormatTagsBuildRichText()
        {
            StartTests.StartGame();
            string source = "[[DM.MechDefs.mechdef_scout_SC-1, Scout$, light, TooltipPrefab_Mech]]";
            TextTooltipData data = new TextTooltipData(source, 0, source.Length);
            data.Init(7);
            Assert.Equal(new[] { "DM.MechDefs.mechdef_scout_SC-1", "Scout, light", "TooltipPrefab_Mech" }, data.Parameters);
            Assert.Equal("DM.MechDefs.mechdef_scout_SC-1", data.ContextString);
            Assert.Equal("TooltipPrefab_Mech", data.PrefabName);
            Assert.False(data.UsedAlias);

            // A single word naming an alias is replaced by that alias's markup, and the parameters
            // then come from the replacement.
            TextTooltipData alias = new TextTooltipData("[[CurrentPilot]]", 0, "[[CurrentPilot]]".Length);
            alias.Init(8);
            Assert.True(alias.UsedAlias);
            Assert.Equal(TextTooltipAliases.GetTooltip("CurrentPilot"), alias.AliasReplacement);
            Assert.Equal(new[] { "prefabName", "source", "{cur_Pilot}" }, alias.Parameters);

            // Built from parts, the text is rebuilt as markup without spaces, and a null prefab
            // stays null. With formatting off, ToTMP returns the bare display text; with it on,
            // the option tags wrap a link that carries the Init id.
            TextTooltipData plain = new TextTooltipData("DM.X", "Hi", null);
            plain.Init(9);
            Assert.Equal("[[DM.X,Hi]]", plain.Text);
            Assert.Null(plain.PrefabName);
            Assert.Equal("Hi", plain.ToTMP(null, null));
            plain.FormattingEnabled = true;
            TextTooltipFormatOptions options = new TextTooltipFormatOptions();
            options.Bold = true;
            options.Size = 24;
            Assert.Equal("<b><size=24><link=TTT:9>Hi</link></b></size>", plain.ToTMP(null, options));

            // An alias that does not exist displays ERROR, and the formatted output puts it in a
            // colour tag ahead of the link.
            TextTooltipData broken = new TextTooltipData("[[NoSuchAlias]]", 0, "[[NoSuchAlias]]".Length);
            broken.Init(10);
            Assert.Equal("ERROR", broken.RawDisplayText);
            broken.FormattingEnabled = true;
            Assert.StartsWith("<color=#FF0000FF><link=TTT:10>ERROR</link>", broken.ToTMP(null, null));

            // ApplyOtherOnToThis returns merged options. Italic comes from over, and with
            // BoldOption at SOURCE no bold tag is written even though options has Bold on. Size 24
            // stays, and SizeOffset adds a relative +4 size tag after it; options itself still has
            // Bold afterwards.
            TextTooltipFormatOptions over = new TextTooltipFormatOptions();
            over.Italic = true;
            over.BoldOption = TextTooltipFormatOptions.Option.SOURCE;
            over.SizeOffset = 4;
            TextTooltipFormatOptions applied = options.ApplyOtherOnToThis(over);
            string pre = null, post = null;
            applied.GetFormatString(ref pre, ref post);
            Assert.Equal("<i><size=24><size=+4>", pre);
            Assert.Equal("</i></size></size>", post);
            Assert.Equal(true, options.Bold);
            // After Reset, GetFormatString overwrites pre and post, which still held the merged
            // tags, with empty text.
            options.Reset();
            options.GetFormatString(ref pre, ref post);
            Assert.Equal(string.Empty, pre + post);

            // Tooltip IDs pack a component id with a sub-id in the low bits. Two tooltips added
            // one after the other get consecutive component ids and sub-id 0, and OR-ing 5 into an
            // ID sets its sub-id to 5 without changing the component id.
            GameObject go = new GameObject("tips");
            ZENVORIATooltip first = go.AddComponent<ZENVORIATooltip>();
            ZENVORIATooltip second = go.AddComponent<ZENVORIATooltip>();
            Assert.Equal(TooltipUtilities.GetComponentID(first.ID) + 1, TooltipUtilities.GetComponentID(second.ID));
            Assert.Equal(0u, TooltipUtilities.GetComponentSubID(first.ID));
            ulong packed = first.ID | 5UL;
            Assert.Equal(TooltipUtilities.GetComponentID(first.ID), TooltipUtilities.GetComponentID(packed));
            Assert.Equal(5u, TooltipUtilities.GetComponentSubID(packed));
            Assert.Equal("[[mech, Atlas]]", TooltipUtilities.GetGameContextTooltipString("mech", "Atlas"));
        }

        /// <summary>
        /// Drops a new component onto a mech lab location the way a drag does: the item is grabbed,
        /// then dropped on the widget. The drag item is cleared whether the drop was taken or
        /// refused. Returns true only if the active inventory grew by exactly one and holds this
        /// ref, so any refusal returns false.
        /// </summary>
        private static bool DropInto(MechLabPanel lab, MechLabLocationWidget widget, string id, ComponentType type)
        {
            MechComponentRef componentRef = new MechComponentRef(id, null, type, ChassisLocations.None);
            componentRef.DataManager = lab.dataManager;
            MechLabItemSlotElement item = lab.CreateMechComponentItem(componentRef, false, ChassisLocations.None, lab);
            Assert.True(lab.OnItemGrab(item, null));
            int before = lab.activeMechInventory.Count;
            widget.OnMechLabDrop(null, MechLabDropTargetType.MechLocation);
            Assert.Null(lab.DragItem);
            return lab.activeMechInventory.Count == before + 1 && lab.activeMechInventory.Contains(componentRef);
        }

        /// <summary>
        /// Loading the scout fills the lab's active inventory with as many parts as the shipped def
        /// has. The lab edits that list, so the def's own Inventory keeps its length after a part
        /// is added.
        /// </summary>
        [Fact]
        public void MechLabLocationTakesAFittingComponentAndRefusesOnesThatDoNotFit()
        {
            DataManager dm = StartWithDefs();
            MechDef scout = dm.MechDefs.Get("mechdef_scout_SC-1");
            int shippedParts = scout.Inventory.Length;
            MechLabPanel lab = UIManager.Instance.GetOrCreateUIModule<MechLabPanel>();
            lab.Init(null, dm);
            lab.LoadMech(scout);
            Assert.Equal(shippedParts, lab.activeMechInventory.Count);

            // Slots: an autocannon (4 slots) does not fit beside the leg's jump jet in 4 slots.
            Assert.False(DropInto(lab, lab.leftLegWidget, "weapondef_autocannon_light", ComponentType.Weapon));
            // A refused drop leaves its reason in LastDropError, and after two refusals the lab is
            // still not Modified.
            Assert.Contains("Not enough free slots", lab.LastDropError);
            // Hardpoints: the right arm's one energy hardpoint already holds a laser.
            Assert.False(DropInto(lab, lab.rightArmWidget, "weapondef_missile_short", ComponentType.Weapon));
            Assert.Contains("no available Missile hardpoints", lab.LastDropError);
            Assert.False(lab.Modified);

            // A heat sink fits the left torso.
            Assert.True(DropInto(lab, lab.leftTorsoWidget, "heatsinkdef_standard", ComponentType.HeatSink));
            // The accepted heat sink marks the lab modified and is appended last, mounted in the
            // left torso.
            Assert.True(lab.Modified);
            Assert.Equal(shippedParts + 1, lab.activeMechInventory.Count);
            Assert.Equal(ChassisLocations.LeftTorso, lab.activeMechInventory.Last().MountedLocation);
            Assert.Equal(shippedParts, scout.Inventory.Length);

            // Tonnage: the rules weigh the edited loadout; the shipped scout is at its chassis
            // tonnage, so the added heat sink leaves it overweight.
            Assert.NotEmpty(lab.ValidationErrors[MechValidationType.Overweight]);
            Assert.False(lab.LoadoutValid);
        }

        /// <summary>
        /// A combat as the game builds one: the player's team and an enemy team, each with a unit
        /// from the shipped defs, the player's team the local one.
        /// </summary>
        private static CombatGameState BuildCombat(DataManager dm, out Mech player, out Mech enemy)
        {
            GameInstance game = UnityGameInstance.BattleTechGame;
            CombatGameState combat = new CombatGameState(game);
            game.Combat = combat;
            // The map comes from AITests.FlatMap, and the encounter layer's cells are built from
            // that same map before the combat takes the layer.
            MapMetaData map = AITests.FlatMap();
            combat.SetMapMetaData(map);
            EncounterLayerData encounter = new GameObject("EncounterLayer").AddComponent<EncounterLayerData>();
            encounter.InitMapEncounterLayerDataCells(map);
            combat.EncounterLayerData = encounter;
            // The player team is controlled by Player1 and the targets by the computer.
            // LocalPlayerTeamGuid makes the player team the local one, whose units the HUD lets
            // the user select.
            Team playerTeam = new Team(combat, TeamDefinition.Player1TeamDefinitionGuid, "Player", TeamController.Player1, Faction.Player1sMercUnit);
            Team enemyTeam = new Team(combat, TeamDefinition.TargetsTeamDefinitionGuid, "Targets", TeamController.Computer, Faction.AuriganPirates);
            combat.AddTeam(playerTeam);
            combat.AddTeam(enemyTeam);
            combat.LocalPlayerTeamGuid = playerTeam.GUID;
            // The two units stand 120 apart along z: the scout with a rookie for the player, the
            // trooper with a veteran for the enemy.
            player = AddMech(combat, dm, "mechdef_scout_SC-1", "pilotdef_rookie", playerTeam, new Vector3(0f, 0f, 0f));
            enemy = AddMech(combat, dm, "mechdef_trooper_TR-1", "pilotdef_veteran", enemyTeam, new Vector3(0f, 0f, 120f));
            return combat;
        }

        /// <summary>
        /// Creates a mech from shipped defs with a fresh GUID, so every unit's GUID is distinct and
        /// attacks can be checked by target GUID. The mech is initialised at the given position,
        /// added to the combat, then joined to the team.
        /// </summary>
        private static Mech AddMech(CombatGameState combat, DataManager dm, string mechId, string pilotId, Team team, Vector3 position)
        {
            Mech mech = new Mech(dm.MechDefs.Get(mechId), dm.PilotDefs.Get(pilotId), new TagSet(), Guid.NewGuid().ToString(), combat, "spawner", null);
            mech.Init(position, 0f, true);
            combat.AddActor(mech);
            mech.AddToTeam(team);
            return mech;
        }

        /// <summary>
        /// Drives one phase of combat through the HUD: the phase track, selecting a unit, choosing
        /// a target in the fire state and confirming the attack, then ending the phase.
        /// </summary>
        [Fact]
        public void CombatHudFollowsTheTurnAndTheFireStateChoosesAnEnemyTarget()
        {
            DataManager dm = StartWithDefs();
            Mech player, enemy;
            CombatGameState combat = BuildCombat(dm, out player, out enemy);
            CombatHUD hud = UIManager.Instance.GetOrCreateUIModule<CombatHUD>();
            hud.Init(combat);
            combat.BeginCombat();

            // The phase bar follows the turn: earlier phases past, the current one lit, later ones future.
            UILookAndColorConstants look = UIManager.Instance.UILookAndColorConstants;
            CombatHUDPhaseTrack track = hud.PhaseTrack;
            // Checks the track against the turn director and checks every bar's outline. A bar
            // whose phase number is above the current phase takes the past colour, an equal one
            // the current colour, and a lower one the future colour. With current phase 3, a bar
            // for phase 4 is past and one for phase 2 is future.
            Action checkTrack = () =>
            {
                Assert.Equal(combat.TurnDirector.CurrentRound, track.CurrentRound);
                Assert.Equal(combat.TurnDirector.CurrentPhase, track.CurrentPhase);
                for (int i = 0; i < track.PhaseBars.Length; i++)
                {
                    int phase = track.PhaseForBar(i);
                    Color expected = phase > track.CurrentPhase ? look.PhasePastOutline.color : (phase == track.CurrentPhase ? look.PhaseCurrentOutline.color : look.PhaseFutureOutline.color);
                    Assert.Equal(expected, track.PhaseBars[i].OutlineImage.color);
                }
            };
            Assert.Equal(1, track.CurrentRound);
            checkTrack();
            // Kept to show that ending the phase moves the track on.
            int firstPhase = track.CurrentPhase;

            // Selection: only the local team's units; the fire state targets a visible enemy only.
            CombatSelectionHandler selection = hud.SelectionHandler;
            // The enemy is on the computer team, so selecting it fails; the local player's scout
            // can be selected.
            Assert.False(selection.TrySelectActor(enemy));
            Assert.True(selection.TrySelectActor(player));
            SelectionState fire = hud.CreateSelectionState(SelectionType.Fire, null);
            Assert.IsType<SelectionStateFire>(fire);
            Assert.True(selection.AddState(fire));
            Assert.Contains(enemy, fire.AllPossibleTargets);
            // Records each ActorTargetedMessage's target GUID while the clicks below run.
            List<string> targeted = new List<string>();
            ReceiveMessageCenterMessage onTargeted = m => targeted.Add(((ActorTargetedMessage)m).affectedObjectGuid);
            combat.MessageCenter.AddSubscriber(MessageCenterMessageType.ActorTargetedMessage, onTargeted);
            // Clicking one's own unit in the fire state is refused and sends no targeting message.
            // Clicking the enemy makes it the HUD's target and sends exactly one, as the recorded
            // list shows.
            Assert.False(selection.ProcessClickedCombatant(player));
            Assert.True(selection.ProcessClickedCombatant(enemy));
            combat.MessageCenter.RemoveSubscriber(MessageCenterMessageType.ActorTargetedMessage, onTargeted);
            Assert.Same(enemy, hud.SelectedTarget);
            Assert.Equal(new[] { enemy.GUID }, targeted);
            // Confirming fire leaves an AttackInvocation whose first sub-invocation aims at the
            // enemy.
            Assert.True(selection.ProcessPressedButton("BTN_FireConfirm"));
            AttackInvocation attack = Assert.IsType<AttackInvocation>(selection.LastInvocation);
            Assert.Equal(enemy.GUID, attack.subInvocations[0].targetGUID);

            // A new phase clears the selection and moves the bar on.
            combat.TurnDirector.EndCurrentPhase();
            // The phase change clears the selected actor and moves the track's phase, and the bar
            // colours are checked again against the new phase.
            Assert.Null(selection.SelectedActor);
            Assert.NotEqual(firstPhase, track.CurrentPhase);
            checkTrack();
        }

        /// <summary>
        /// Two more troopers join the enemy team, 30 to either side, and the player's MaxTargets
        /// stat is raised to 3 so the multi-fire state can take three targets.
        /// </summary>
        [Fact]
        public void MultiFireDoesNotTurnTheWeaponsOfABackedOutTargetOnTheNextTarget()
        {
            DataManager dm = StartWithDefs();
            Mech player, enemy;
            CombatGameState combat = BuildCombat(dm, out player, out enemy);
            Mech second = AddMech(combat, dm, "mechdef_trooper_TR-1", "pilotdef_veteran", enemy.team, new Vector3(30f, 0f, 120f));
            Mech third = AddMech(combat, dm, "mechdef_trooper_TR-1", "pilotdef_veteran", enemy.team, new Vector3(-30f, 0f, 120f));
            player.StatCollection.Set<int>("MaxTargets", 3);
            new GameObject("Camera rig", typeof(Camera), typeof(CameraControl));
            CombatHUD hud = UIManager.Instance.GetOrCreateUIModule<CombatHUD>();
            hud.Init(combat);
            combat.BeginCombat();

            CombatSelectionHandler selection = hud.SelectionHandler;
            Assert.True(selection.TrySelectActor(player));
            SelectionStateFireMulti multi = Assert.IsType<SelectionStateFireMulti>(hud.CreateSelectionState(SelectionType.FireMulti, null));
            Assert.True(selection.AddState(multi));
            Assert.True(selection.ProcessClickedCombatant(enemy));
            Assert.True(selection.ProcessClickedCombatant(second));
            // AssignWeaponToTarget returns the target's index in click order: 0 for enemy, 1 for
            // second.
            Assert.Equal(0, multi.AssignWeaponToTarget(player.Weapons[0], enemy));
            Assert.Equal(1, multi.AssignWeaponToTarget(player.Weapons[1], second));
            // BackOut drops second. Weapon 1, assigned to it, must not move onto third, which is
            // clicked next, so the confirmed attack holds one sub-invocation, for enemy.
            multi.BackOut();
            Assert.True(selection.ProcessClickedCombatant(third));
            Assert.True(selection.ProcessPressedButton("BTN_FireConfirm"));
            AttackInvocation attack = Assert.IsType<AttackInvocation>(selection.LastInvocation);
            Assert.Equal(new[] { enemy.GUID }, attack.subInvocations.Select(s => s.targetGUID));
        }

        /// <summary>
        /// Three manual saves are written, two under the same instance name, and the slot panel
        /// must list all three by FileID, newest first. StartGame's fresh data folder keeps saves
        /// from other tests out of the list.
        /// </summary>
        [Fact]
        public void SaveListShowsTheWrittenSavesNewestFirst()
        {
            DataManager dm = StartWithDefs();
            Mech player, enemy;
            CombatGameState combat = BuildCombat(dm, out player, out enemy);
            SaveGameStructure saves = UnityGameInstance.BattleTechGame.SaveManager.GameInstanceSaves;
            List<GameInstanceSave> written = new List<GameInstanceSave>();
            foreach (string instance in new[] { "skirmish-a", "skirmish-b", "skirmish-a" })
            {
                GameInstanceSave save = new GameInstanceSave(instance, SaveReason.MANUAL, null, combat);
                saves.Save(save);
                // The save is written off the main thread: frames run until it is done.
                Engine.RunUntil(() => !saves.Saving, 1000000);
                written.Add(save);
                // Spins until the clock passes this save's SaveTime, so the next save is strictly
                // later and the newest-first order has no ties.
                System.Threading.SpinWait.SpinUntil(() => DateTime.UtcNow > save.SaveTime);
            }
            // Refresh rereads the saves and is waited on in the same way as saving.
            saves.Refresh();
            Engine.RunUntil(() => !saves.Refreshing, 1000000);

            SGSaveGameSlotsPanel panel = new GameObject("slots").AddComponent<SGSaveGameSlotsPanel>();
            Assert.True(panel.LoadSkirmishSaves(saves));
            Assert.Equal(written.Select(w => w.FileID).Reverse(), panel.ListView.DataSource.Select(slot => slot.FileID));
            // No slot is selected until SelectByFileId picks one; an unknown FileID selects
            // nothing and returns null.
            Assert.Null(panel.SelectedSlot);
            SlotModel oldest = panel.ListView.SelectByFileId(written[0].FileID);
            Assert.Same(oldest, panel.ListView.SelectedItem);
            Assert.Null(panel.ListView.SelectByFileId("no-such-file"));
        }

        /// <summary>
        /// Fills a lance slot by slot and checks the lance's validation, its value and the confirm
        /// action against a value cap.
        /// </summary>
        [Fact]
        public void LanceConfiguratorAcceptsALanceWithinItsValueAndRefusesOneAbove()
        {
            DataManager dm = StartWithDefs();
            MechDef scout = dm.MechDefs.Get("mechdef_scout_SC-1");
            MechDef trooper = dm.MechDefs.Get("mechdef_trooper_TR-1");
            Pilot rookie = new Pilot(dm.PilotDefs.Get("pilotdef_rookie"), "p1", false);
            Pilot veteran = new Pilot(dm.PilotDefs.Get("pilotdef_veteran"), "p2", false);
            // cap is one below the two mechs' combined cost. With costs S and T, the scout alone
            // at S fits, while scout plus trooper at S + T exceeds cap by exactly 1.
            int cap = scout.Description.Cost + trooper.Description.Cost - 1;

            LanceConfiguratorPanel panel = UIManager.Instance.GetOrCreateUIModule<LanceConfiguratorPanel>();
            panel.SetData(null, null, "player1", new List<MechDef> { scout, trooper }, new List<Pilot> { rookie, veteran }, true, false, cap, 4, true, null, null, "Test", null, null);
            // The same MechDef cannot fill a second slot, and a mech without a pilot makes the
            // lance invalid.
            Assert.True(panel.SetSlotMech(0, scout));
            Assert.False(panel.SetSlotMech(1, scout));
            Assert.False(panel.ValidateLance());
            Assert.Equal("Mech without a MechWarrior", panel.LastError);
            // Likewise a pilot cannot sit in two slots. Once the scout has the rookie, the lance
            // is valid and its value is the scout's cost.
            Assert.True(panel.SetSlotPilot(0, rookie));
            Assert.False(panel.SetSlotPilot(1, rookie));
            Assert.True(panel.ValidateLance());
            Assert.Equal(scout.Description.Cost, panel.currentLanceValue);
            // The built LanceDef lists only the filled slot's unit and falls within the 15000000
            // bracket.
            LanceDef lance = panel.CreateLanceDef("lance_custom");
            Assert.True(MechValidationRules.LanceWithinBracket(lance, 15000000));
            Assert.Equal(new[] { "mechdef_scout_SC-1" }, lance.LanceUnits.Select(u => u.unitId));

            // Filling slot 1 raises the value to cap + 1. Validation then fails with the
            // value-limit message, the value text shows that amount, and confirming is refused.
            panel.SetSlotMech(1, trooper);
            panel.SetSlotPilot(1, veteran);
            Assert.False(panel.ValidateLance());
            Assert.Equal("Lance is over its value limit", panel.LastError);
            Assert.Equal(UIHelpers.GetMoneyString(cap + 1), panel.currentLanceValueText);
            Assert.False(panel.OnConfirmClicked());
        }

        /// <summary>
        /// The module's private dropdowns and images are filled by reflection with bare UI
        /// components, each dropdown given a caption text, before it lists the local maps.
        /// </summary>
        [Fact]
        public void SkirmishMapShowsTheEncounterTheHostsContractNames()
        {
            StartTests.StartGame();
            SkirmishMapModule module = new GameObject("map panel").AddComponent<SkirmishMapModule>();
            System.Reflection.BindingFlags field = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            foreach (string name in new[] { "mapList", "dropList", "moodList" })
            {
                UnityEngine.UI.Dropdown dropdown = new GameObject(name).AddComponent<UnityEngine.UI.Dropdown>();
                dropdown.captionText = new GameObject(name + " caption").AddComponent<UnityEngine.UI.Text>();
                typeof(SkirmishMapModule).GetField(name, field).SetValue(module, dropdown);
            }
            foreach (string name in new[] { "mapImage", "dropArrow" })
            {
                typeof(SkirmishMapModule).GetField(name, field).SetValue(module, new GameObject(name).AddComponent<UnityEngine.UI.Image>());
            }
            // With no contract, the first encounter selected is the one named Battle.
            module.PopulateLocalMaps();
            Assert.Equal("Battle", module.SelectedEncounter.ActiveEncounter.FriendlyName);

            // The host chose the proving grounds' second encounter, the skirmish.
            Contract contract = new Contract("mapGeneral_provingGrounds", "maps/mapGeneral_provingGrounds", "7a2d9e4b-0c61-4f3a-b8d5-2e9c1f6a0b37",
                BattleTech.Framework.ContractType.ArenaSkirmish, UnityGameInstance.BattleTechGame, null, null, false, 0, 0, null);
            module.DisplayContract(contract);
            // Displaying the contract switches the selection to Skirmish, which is index 1 in the
            // encounter dropdown.
            Assert.Equal("Skirmish", module.SelectedEncounter.ActiveEncounter.FriendlyName);
            Assert.Equal(1, ((UnityEngine.UI.Dropdown)typeof(SkirmishMapModule).GetField("dropList", field).GetValue(module)).value);
        }

        /// <summary>
        /// Two row prefabs are registered in the DataManager's pool under their names, parented to
        /// an inactive holder. The storage widget is first set up with the lance row prefab and
        /// given one pooled row. Set up again with the unit row prefab, it empties its inventory
        /// and returns that row to the lance row pool, not the unit row one.
        /// </summary>
        [Fact]
        public void MechStorageReturnsItsRowsToThePoolOfThePrefabTheyWereMadeFrom()
        {
            StartTests.StartGame();
            DataManager dm = UnityGameInstance.BattleTechGame.DataManager;
            Transform holder = new GameObject("Prefabs").transform;
            holder.gameObject.SetActive(false);
            GameObject lanceRowPrefab = new GameObject("storageLanceRow", typeof(LanceLoadoutMechItem));
            GameObject unitRowPrefab = new GameObject("storageUnitRow", typeof(MechBayMechUnitElement));
            lanceRowPrefab.transform.SetParent(holder, false);
            unitRowPrefab.transform.SetParent(holder, false);
            dm.GameObjectPool.AddPrefabToPool(lanceRowPrefab.name, lanceRowPrefab);
            dm.GameObjectPool.AddPrefabToPool(unitRowPrefab.name, unitRowPrefab);
            GameObject storageObject = new GameObject("storage");
            storageObject.SetActive(false);
            MechBayMechStorageWidget storage = storageObject.AddComponent<MechBayMechStorageWidget>();
            storage.listRadioSet = new GameObject("rows").AddComponent<ZENVORIARadioSet>();

            storage.SetData(null, dm, lanceRowPrefab.name, false, MechLabDraggableItemType.Mech);
            GameObject row = dm.PooledInstantiate(lanceRowPrefab.name, BattleTechResourceType.UIModulePrefabs);
            storage.inventory.Add(row.GetComponent<LanceLoadoutMechItem>());
            storage.SetData(null, dm, unitRowPrefab.name, false, MechLabDraggableItemType.Mech);

            Assert.Empty(storage.inventory);
            // The next lance row taken from the pool is the same object, so the row went back to
            // the pool it came from; the unit row pool still yields unit elements.
            Assert.Same(row, dm.PooledInstantiate(lanceRowPrefab.name, BattleTechResourceType.UIModulePrefabs));
            Assert.NotNull(dm.PooledInstantiate(unitRowPrefab.name, BattleTechResourceType.UIModulePrefabs).GetComponent<MechBayMechUnitElement>());
        }

        /// <summary>
        /// OnInputFieldsUpdated strips characters a name may not hold. "&lt;b&gt;Ann[e]" loses its
        /// angle and square brackets to become "bAnne", and removing the tab and newline from
        /// "Re\tyes\n" leaves "Reyes".
        /// </summary>
        [Fact]
        public void CharacterNameDropsInvalidCharactersAndReportsBlankChanges()
        {
            StartTests.StartGame();
            GameObject go = new GameObject("name");
            SGCharacterCreationNamePanel panel = go.AddComponent<SGCharacterCreationNamePanel>();
            panel.firstName = new GameObject("first").AddComponent<TMP_InputField>();
            panel.lastName = new GameObject("last").AddComponent<TMP_InputField>();
            panel.callsign = new GameObject("call").AddComponent<TMP_InputField>();
            int notBlank = 0, blank = 0;
            panel.OnNameIsNotBlank = () => notBlank++;
            panel.OnNameIsBlank = () => blank++;

            panel.firstName.text = "<b>Ann[e]";
            panel.lastName.text = "Re\tyes\n";
            panel.callsign.text = "Ace";
            panel.OnInputFieldsUpdated();
            Assert.Equal("bAnne", panel.firstName.text);
            Assert.Equal("Reyes", panel.lastName.text);
            // A non-blank name is reported once.
            Assert.Equal(1, notBlank);
            panel.callsign.text = "  ";
            // A whitespace-only callsign makes the name blank. The second update, with nothing
            // changed, does not report blank again, so the callbacks fire only on a change.
            panel.OnInputFieldsUpdated();
            panel.OnInputFieldsUpdated();
            Assert.Equal(1, blank);
        }

        [Fact]
        public void MoneyAndColourHelpersFollowTheirDocComments()
        {
            // Money is shown in millions with two decimals after the ¢ sign, so 2500000 reads as
            // 2.50m.
            Assert.Equal("¢2.50m", UIHelpers.GetMoneyString(2500000));
            Assert.Equal("¢0.00m", UIHelpers.GetMoneyString(0));
            Color[] colors = { Color.red, Color.green, Color.blue };
            // Three colours sit at 0, 0.5 and 1: 0.25 is halfway from red to green, and 0.75
            // halfway from green to blue.
            Assert.Equal(Color.Lerp(Color.red, Color.green, 0.5f), UIHelpers.getLerpedColorFromArray(colors, 0.25f, false, 0));
            Assert.Equal(Color.Lerp(Color.green, Color.blue, 0.5f), UIHelpers.getLerpedColorFromArray(colors, 0.75f, false, 0));
            // With the third argument true and 4 passed, 0.6 gives green itself rather than a
            // blend.
            Assert.Equal(Color.green, UIHelpers.getLerpedColorFromArray(colors, 0.6f, true, 4));
            // A value past 1 gives the last colour, and a one-colour array gives black.
            Assert.Equal(Color.blue, UIHelpers.getLerpedColorFromArray(colors, 1.5f, false, 0));
            Assert.Equal(Color.black, UIHelpers.getLerpedColorFromArray(new[] { Color.red }, 0.5f, false, 0));
        }

        /// <summary>
        /// Builds three colour pickers by hand and sets them into the widget's private fields. Each
        /// root holds Scroll View, Viewport and Content with one Slot, whose Swatch has an Image
        /// and a UIColorRefTracker. The widget object stays inactive while this is built, then is
        /// activated and one frame runs.
        /// </summary>
        [Fact]
        public void HeraldryColourPickerLoadsShippedSwatchesAndReportsAPick()
        {
            StartTests.StartGame();
            GameObject go = new GameObject("heraldry");
            go.SetActive(false);
            HeraldryColorPickerWidget widget = go.AddComponent<HeraldryColorPickerWidget>();
            HorizontalScrollSelectorColor[] pickers = new HorizontalScrollSelectorColor[3];
            string[] fields = { "primaryColorPicker", "secondaryColorPicker", "accentColorPicker" };
            for (int i = 0; i < 3; i++)
            {
                GameObject root = new GameObject(fields[i], typeof(RectTransform));
                root.transform.SetParent(go.transform);
                GameObject content = new GameObject("Content", typeof(RectTransform));
                content.transform.SetParent(new GameObject("Viewport", typeof(RectTransform)).transform);
                content.transform.parent.SetParent(new GameObject("Scroll View", typeof(RectTransform)).transform);
                content.transform.parent.parent.SetParent(root.transform);
                GameObject tracker = new GameObject("Swatch", typeof(RectTransform));
                tracker.transform.SetParent(new GameObject("Slot", typeof(RectTransform)).transform);
                tracker.transform.parent.SetParent(content.transform);
                tracker.AddComponent<UnityEngine.UI.Image>();
                tracker.AddComponent<UIColorRefTracker>();
                pickers[i] = root.AddComponent<HorizontalScrollSelectorColor>();
                pickers[i].contentRoot = (RectTransform)root.transform;
                typeof(HeraldryColorPickerWidget).GetField(fields[i], System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(widget, pickers[i]);
            }
            go.SetActive(true);
            Engine.Frame();
            int changes = 0;
            // An unknown accent id falls back to the first swatch. The change callback fires once
            // for the whole SetData call, and frames run until it does.
            widget.SetData("heraldry_navy", "heraldry_gold", "no_such_swatch", () => changes++);
            Engine.RunUntil(() => changes > 0, 600);

            // Only the "Heraldry" swatches, sorted by metallic then hue band; unknown ids keep the first.
            Assert.Equal(new[] { "heraldry_crimson", "heraldry_navy", "heraldry_gold" }, HeraldryColorPickerWidget.primarySwatches.Select(s => s.name));
            Assert.Equal(1, changes);
            Assert.Equal("heraldry_navy", widget.selectedPrimaryColorId);
            Assert.Equal("heraldry_gold", widget.selectedSecondaryColorId);
            Assert.Equal("heraldry_crimson", widget.selectedAccentColorId);

            // SelectNext moves the primary pick from navy to gold, the next swatch in sorted
            // order, and reports one more change.
            pickers[0].SelectNext();
            Assert.Equal(2, changes);
            Assert.Equal("heraldry_gold", widget.selectedPrimaryColorId);
            Assert.Same(HeraldryColorPickerWidget.primarySwatches[2], widget.selectedPrimaryColor);
            // The selected swatch carries its shipped paint data, and the first slot's swatch
            // image in the primary picker shows the colour checked here.
            Assert.Equal(0.6f, widget.selectedPrimaryColor.paintLayer.paintMetallic);
            Assert.Equal(new Color(0.85f, 0.65f, 0.15f, 1f), pickers[0].contentScroller.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Image>().color);
        }
    }
}
