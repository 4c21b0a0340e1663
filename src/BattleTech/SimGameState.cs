using System;
using System.Collections.Generic;
using System.Globalization;
using BattleTech.Achievements;
using BattleTech.Data;
using BattleTech.Framework;
using BattleTech.Save.SimGameStructure;
using BattleTech.StringInterpolation;
using BattleTech.UI;
using Result_SimGameEvents;
using SVGImporter;
using ZENVORIA.Collections;
using ZENVORIA.Logging;

namespace BattleTech
{
    /// <summary>
    /// A running career (the "sim game"): the company with its funds, tags and statistics, the
    /// commander, the pilot roster, the mechs in the bays, the star system it is in with its
    /// shop, the queued work orders and the event trackers. Made for a GameInstance, which then
    /// holds it as Simulation; CreateCareer fills it from the shipped constants and defs.
    /// </summary>
    public class SimGameState
    {
        public enum SimGameCharacterType
        {
            UNSET,
            DEFAULT,
            ALEXANDER,
            DARIUS,
            FARAH,
            KAMEA,
            SUMIRE,
            YANG,
            HOLOGRAM,
            MECHLAB,
            NAVSCREEN
        }

        public enum ItemCountType
        {
            ALL,
            UNDAMAGED_ONLY,
            DAMAGED_ONLY
        }

        public const string FundsStat = "Funds";

        public const string MechTechSkillStat = "MechTechSkill";

        public const string MedTechSkillStat = "MedTechSkill";

        private const string ItemStatPrefix = "Item.";

        private const string DamagedItemSuffix = ".DAMAGED";

        public static readonly ILog logger = Logger.GetLogger("SimGameState", LogLevel.Warning);

        private int uidCounter;

        private readonly List<WorkOrderEntry> mechLabQueue = new List<WorkOrderEntry>();

        private readonly List<WorkOrderEntry> medBayQueue = new List<WorkOrderEntry>();

        private readonly List<SimGameEventTracker> eventTrackers = new List<SimGameEventTracker>();

        private readonly HashSet<string> completedMilestones = new HashSet<string>();

        private readonly SimGameInterruptManager interruptQueue = new SimGameInterruptManager();

        /// <summary>
        /// The last room the company was in (not NONE, UNKNOWN or CONFERENCE): where a group
        /// conversation returns to.
        /// </summary>
        private DropshipLocation lastRoomState = DropshipLocation.SHIP;

        private HeraldryDef player1sMercUnitHeraldryDef;

        public List<string> pilotGenCallsignDiscardPile = new List<string>();

        public List<string> pilotGenPortraitDiscardPile = new List<string>();

        public List<string> pilotGenVoiceDiscardPile = new List<string>();

        /// <summary>
        /// The conversation each crew member starts when clicked.
        /// </summary>
        public Dictionary<SimGameCharacterType, string> _conversationList = new Dictionary<SimGameCharacterType, string>();

        /// <summary>
        /// Makes the career state for game, which holds it from now on as Simulation. The
        /// constants are read at once; the defs come from dataManager (see RequestCareerData).
        /// </summary>
        public SimGameState(GameInstance game, DataManager dataManager)
        {
            this.BattleTechGame = game;
            this.DataManager = dataManager;
            this.MessageCenter = game.MessageCenter;
            this.NetworkRandom = new NetworkRandom();
            this.Constants = SimGameConstants.LoadFromFile(SimGameConstants.DefaultPath);
            this.CombatConstants = CombatGameConstants.CreateFromSaved(game);
            this.Context = new SimGameContext();
            this.CompanyStats = new StatCollection();
            this.CompanyTags = new TagSet();
            this.CommanderTags = new TagSet();
            this.PilotRoster = new WeightedList<Pilot>(WeightedListType.Sequential);
            this.Graveyard = new WeightedList<Pilot>(WeightedListType.Sequential);
            this.ActiveMechs = new Dictionary<int, MechDef>();
            this.AbilityTree = new Dictionary<string, List<List<AbilityDef>>>();
            this.CompanyStats.AddStatistic<int>(SimGameState.FundsStat, 0);
            this.CompanyStats.AddStatistic<int>(SimGameState.MechTechSkillStat, this.Constants.Finances.MechTechPointsPerDay);
            this.CompanyStats.AddStatistic<int>(SimGameState.MedTechSkillStat, this.Constants.Finances.MedTechPointsPerDay);
            this.ConversationManager = new SimGameConversationManager(this);
            this.TravelManager = new SimGameTravelManager(this);
            this.Starmap = new Starmap(this);
            this.CurRoomState = DropshipLocation.NONE;
            this.CurDropship = DropshipType.Leopard;
            game.Simulation = this;
        }

        public GameInstance BattleTechGame { get; private set; }

        public DataManager DataManager { get; private set; }

        public MessageCenter MessageCenter { get; private set; }

        public NetworkRandom NetworkRandom { get; private set; }

        public SimGameConstants Constants { get; private set; }

        public CombatGameConstants CombatConstants { get; private set; }

        public SimGameContext Context { get; private set; }

        public StatCollection CompanyStats { get; private set; }

        public TagSet CompanyTags { get; private set; }

        public TagSet CommanderTags { get; private set; }

        public Pilot Commander { get; private set; }

        public WeightedList<Pilot> PilotRoster { get; private set; }

        /// <summary>
        /// Pilots who died in the company's service.
        /// </summary>
        public WeightedList<Pilot> Graveyard { get; private set; }

        /// <summary>
        /// Mechs by bay index.
        /// </summary>
        public Dictionary<int, MechDef> ActiveMechs { get; private set; }

        /// <summary>
        /// For each skill name ("Gunnery" ...), the abilities offered at each level (index 0 is
        /// level 1).
        /// </summary>
        public Dictionary<string, List<List<AbilityDef>>> AbilityTree { get; private set; }

        public StarSystem CurSystem { get; private set; }

        public int DaysPassed { get; private set; }

        public bool DebugMode { get; set; }

        /// <summary>
        /// The event waiting for the player's choice, and the tracker that raised it.
        /// </summary>
        public SimGameEventDef ActiveEvent { get; private set; }

        public SimGameEventTracker ActiveEventTracker { get; private set; }

        public int Funds
        {
            get { return this.CompanyStats.GetValue<int>(SimGameState.FundsStat); }
        }

        public int MechTechSkill
        {
            get { return this.CompanyStats.GetValue<int>(SimGameState.MechTechSkillStat); }
        }

        public int MedTechSkill
        {
            get { return this.CompanyStats.GetValue<int>(SimGameState.MedTechSkillStat); }
        }

        public List<WorkOrderEntry> MechLabQueue
        {
            get { return this.mechLabQueue; }
        }

        public List<WorkOrderEntry> MedBayQueue
        {
            get { return this.medBayQueue; }
        }

        public List<SimGameEventTracker> EventTrackers
        {
            get { return this.eventTrackers; }
        }

        #region career start

        /// <summary>
        /// Queues every def a new career reads (the ids named in Constants.CareerStart). The
        /// DataManager loads them as it runs; CreateCareer reads them once they are in.
        /// </summary>
        public void RequestCareerData()
        {
            CareerStartConstantsDef start = this.Constants.CareerStart;
            this.RequestAll(BattleTechResourceType.StarSystemDef, new string[] { start.StartingSystem });
            this.RequestAll(BattleTechResourceType.PilotDef, new string[] { start.CommanderPilotDef });
            this.RequestAll(BattleTechResourceType.PilotDef, start.StartingPilots);
            this.RequestAll(BattleTechResourceType.MechDef, start.StartingMechs);
            this.RequestAll(BattleTechResourceType.ShopDef, start.StartingShops);
            this.RequestAll(BattleTechResourceType.LifepathNodeDef, start.LifepathNodes);
            this.RequestAll(BattleTechResourceType.SimGameStringList, start.NameLists);
            this.RequestAll(BattleTechResourceType.SimGameMilestoneDef, start.Milestones);
            this.RequestAll(BattleTechResourceType.SimGameEventDef, start.Events);
            this.RequestAll(BattleTechResourceType.CastDef, start.CastDefs);
            this.RequestAll(BattleTechResourceType.SimGameConversations, start.Conversations);
            this.RequestAll(BattleTechResourceType.GenderedOptionsListDef, new string[] { this.Constants.Pilot.PilotPortraits, this.Constants.Pilot.PilotVoices });
            this.DataManager.RequestAllResourcesOfType(BattleTechResourceType.PortraitSettings);
            foreach (AbilityTreeEntry entry in this.Constants.Pilot.AbilityTree)
            {
                this.DataManager.RequestResource(BattleTechResourceType.AbilityDef, entry.AbilityDefID);
            }
        }

        private void RequestAll(BattleTechResourceType type, string[] ids)
        {
            if (ids == null)
            {
                return;
            }
            foreach (string id in ids)
            {
                if (!string.IsNullOrEmpty(id))
                {
                    this.DataManager.RequestResource(type, id);
                }
            }
        }

        /// <summary>
        /// Starts a new career from the loaded defs, its random generator on a seed of its own:
        /// the start system and its shop, the commander, the starting pilots and mechs, the
        /// starting funds and tags, the ability tree, the crew's conversations and the daily event
        /// tracker.
        /// </summary>
        public void CreateCareer()
        {
            CareerStartConstantsDef start = this.Constants.CareerStart;
            this.NetworkRandom.seed = Environment.TickCount;

            this.SetCurrentSystem(this.DataManager.SystemDefs.Get(start.StartingSystem));

            this.Commander = new Pilot(this.DataManager.PilotDefs.Get(start.CommanderPilotDef), this.GenerateSimGameUID(), true);
            this.Context.SetObject(GameContextObjectTagEnum.Commander, this.Commander);
            this.Context.SetObject(GameContextObjectTagEnum.Company, this);
            this.Context.SetObject(GameContextObjectTagEnum.DataManager, this.DataManager);

            foreach (string pilotID in start.StartingPilots)
            {
                this.AddPilotToRoster(pilotID, false);
            }
            foreach (string mechID in start.StartingMechs)
            {
                this.AddMech(this.GetFirstFreeMechBay(), this.DataManager.MechDefs.Get(mechID), true);
            }

            this.CompanyStats.Set<int>(SimGameState.FundsStat, this.Constants.Finances.StartingFunds);
            this.CompanyTags.AddRange(start.StartingCompanyTags);
            this.CommanderTags.AddRange(start.StartingCommanderTags);

            this.BuildAbilityTree();
            this.BuildConversationList();

            // The trackers draw events from the metadata database: the career's events go in it.
            using (MetadataDatabase db = new MetadataDatabase())
            {
                foreach (string eventID in start.Events)
                {
                    if (this.DataManager.SimGameEventDefs.Exists(eventID))
                    {
                        db.UpdateEventDef(this.DataManager.SimGameEventDefs.Get(eventID));
                    }
                }
            }

            SimGameEventTracker tracker = new SimGameEventTracker();
            tracker.Init(this.Constants.Events.EventScopes, this.Constants.Events.EventChanceBase, this.Constants.Events.EventChanceIncrement,
                SimGameEventDef.SimEventType.NORMAL, this);
            tracker.SetGuid(this.GenerateSimGameUID());
            this.eventTrackers.Add(tracker);
        }

        /// <summary>
        /// Puts the company in the system, with a shop of the starting shops the system's tags
        /// allow.
        /// </summary>
        private void SetCurrentSystem(StarSystemDef systemDef)
        {
            this.CurSystem = new StarSystem(systemDef, this);
            this.Context.SetObject(GameContextObjectTagEnum.TargetStarSystem, this.CurSystem);
            List<ShopDef> shops = new List<ShopDef>();
            foreach (string shopID in this.Constants.CareerStart.StartingShops)
            {
                ShopDef shopDef = this.DataManager.Shops.Get(shopID);
                if (shopDef != null && (shopDef.RequirementTags == null || this.CurSystem.Tags.ContainsAll(shopDef.RequirementTags))
                    && (shopDef.ExclusionTags == null || !this.CurSystem.Tags.ContainsAny(shopDef.ExclusionTags, false)))
                {
                    shops.Add(shopDef);
                }
            }
            this.CurSystem.Shop = new Shop(this, shops);
            this.PopulateStarmap();
        }

        /// <summary>
        /// Puts every loaded star system on the map, the current one as CurSystem itself.
        /// </summary>
        private void PopulateStarmap()
        {
            List<StarSystem> systems = new List<StarSystem>();
            foreach (string key in this.DataManager.SystemDefs.Keys)
            {
                StarSystemDef def = this.DataManager.SystemDefs.Get(key);
                if (def == null)
                {
                    continue;
                }
                systems.Add(this.CurSystem != null && def.Description.Id == this.CurSystem.ID ? this.CurSystem : new StarSystem(def, this));
            }
            if (this.CurSystem != null && !systems.Contains(this.CurSystem))
            {
                systems.Add(this.CurSystem);
            }
            this.Starmap.PopulateMap(systems, this.Constants.Travel);
        }

        private void BuildAbilityTree()
        {
            this.AbilityTree.Clear();
            foreach (AbilityTreeEntry entry in this.Constants.Pilot.AbilityTree)
            {
                if (entry.Level < 1 || !this.DataManager.AbilityDefs.Exists(entry.AbilityDefID))
                {
                    continue;
                }
                List<List<AbilityDef>> levels;
                if (!this.AbilityTree.TryGetValue(entry.Skill, out levels))
                {
                    levels = new List<List<AbilityDef>>();
                    this.AbilityTree[entry.Skill] = levels;
                }
                while (levels.Count < entry.Level)
                {
                    levels.Add(new List<AbilityDef>());
                }
                levels[entry.Level - 1].Add(this.DataManager.AbilityDefs.Get(entry.AbilityDefID));
            }
        }

        /// <summary>
        /// Pairs each loaded conversation with the crew member whose cast def speaks its first
        /// line, so clicking that crew member starts it.
        /// </summary>
        private void BuildConversationList()
        {
            this._conversationList.Clear();
            foreach (string key in this.DataManager.SimGameConversations.Keys)
            {
                CastDef speaker = this.GetCastDef(this.DataManager.SimGameConversations.Get(key).nodes[0].sourceInSceneRef.id, false);
                if (speaker != null)
                {
                    this._conversationList[speaker.sgCharType] = key;
                }
            }
        }

        #endregion

        #region ids, funds and inventory

        public string GenerateSimGameUID()
        {
            this.uidCounter++;
            return string.Format(CultureInfo.InvariantCulture, "sg_{0}_{1}", this.DaysPassed, this.uidCounter);
        }

        /// <summary>
        /// Adds (or, negative, takes) funds and tells the game the new total.
        /// </summary>
        public void AddFunds(int amount)
        {
            this.CompanyStats.Set<int>(SimGameState.FundsStat, this.Funds + amount);
            this.MessageCenter.PublishMessage(new SimGameFundsChangeMessage(this.Funds));
        }

        public static string GetCBillString(int value)
        {
            return string.Format(CultureInfo.InvariantCulture, "¢{0:N0}", value);
        }

        /// <summary>
        /// The name an item type is counted under in the company inventory ("WeaponDef",
        /// "MechDef", "MECHPART" ...).
        /// </summary>
        public static string GetItemTypeName(ShopItemType type)
        {
            switch (type)
            {
                case ShopItemType.Weapon:
                    return "WeaponDef";
                case ShopItemType.AmmunitionBox:
                    return "AmmunitionBoxDef";
                case ShopItemType.HeatSink:
                    return "HeatSinkDef";
                case ShopItemType.JumpJet:
                    return "JumpJetDef";
                case ShopItemType.Upgrade:
                    return "UpgradeDef";
                case ShopItemType.MechPart:
                    return "MECHPART";
                case ShopItemType.Mech:
                    return "MechDef";
                default:
                    return type.ToString();
            }
        }

        private static string GetItemStatName(string id, string typeName, bool damaged)
        {
            return SimGameState.ItemStatPrefix + typeName + "." + id + (damaged ? SimGameState.DamagedItemSuffix : string.Empty);
        }

        public void AddItemStat(string id, string typeName, bool damaged)
        {
            string statName = SimGameState.GetItemStatName(id, typeName, damaged);
            this.CompanyStats.AddStatistic<int>(statName, 0);
            this.CompanyStats.Set<int>(statName, this.CompanyStats.GetValue<int>(statName) + 1);
        }

        /// <summary>
        /// False when the company has none of the item.
        /// </summary>
        public bool RemoveItemStat(string id, string typeName, bool damaged)
        {
            string statName = SimGameState.GetItemStatName(id, typeName, damaged);
            int count = this.CompanyStats.GetValue<int>(statName);
            if (count <= 0)
            {
                return false;
            }
            this.CompanyStats.Set<int>(statName, count - 1);
            return true;
        }

        public int GetItemCount(string id, string typeName, ItemCountType countType)
        {
            int count = 0;
            if (countType != ItemCountType.DAMAGED_ONLY)
            {
                count += this.CompanyStats.GetValue<int>(SimGameState.GetItemStatName(id, typeName, false));
            }
            if (countType != ItemCountType.UNDAMAGED_ONLY)
            {
                count += this.CompanyStats.GetValue<int>(SimGameState.GetItemStatName(id, typeName, true));
            }
            return count;
        }

        public int GetItemCount(string id, Type type, ItemCountType countType)
        {
            return this.GetItemCount(id, type.Name, countType);
        }

        /// <summary>
        /// The cost of the def an item names (0 when it is not loaded).
        /// </summary>
        public int GetItemCost(string id, ShopItemType type)
        {
            DescriptionDef description = null;
            switch (type)
            {
                case ShopItemType.Weapon:
                    description = this.DataManager.WeaponDefs.Exists(id) ? this.DataManager.WeaponDefs.Get(id).Description : null;
                    break;
                case ShopItemType.AmmunitionBox:
                    description = this.DataManager.AmmoBoxDefs.Exists(id) ? this.DataManager.AmmoBoxDefs.Get(id).Description : null;
                    break;
                case ShopItemType.HeatSink:
                    description = this.DataManager.HeatSinkDefs.Exists(id) ? this.DataManager.HeatSinkDefs.Get(id).Description : null;
                    break;
                case ShopItemType.JumpJet:
                    description = this.DataManager.JumpJetDefs.Exists(id) ? this.DataManager.JumpJetDefs.Get(id).Description : null;
                    break;
                case ShopItemType.Upgrade:
                    description = this.DataManager.UpgradeDefs.Exists(id) ? this.DataManager.UpgradeDefs.Get(id).Description : null;
                    break;
                case ShopItemType.Mech:
                    description = this.DataManager.MechDefs.Exists(id) ? this.DataManager.MechDefs.Get(id).Description : null;
                    break;
                case ShopItemType.MechPart:
                    if (this.DataManager.MechDefs.Exists(id))
                    {
                        return this.DataManager.MechDefs.Get(id).SimGameMechPartCost;
                    }
                    break;
            }
            return description == null ? 0 : description.Cost;
        }

        public int GetItemSellPrice(string id, ShopItemType type)
        {
            return (int)Math.Round(this.GetItemCost(id, type) * this.Constants.Finances.ShopSellModifier);
        }

        #endregion

        #region pilots and mechs

        public Pilot AddPilotToRoster(string pilotDefID, bool announce = true)
        {
            if (!this.DataManager.PilotDefs.Exists(pilotDefID))
            {
                logger.LogError("No pilot def " + pilotDefID);
                return null;
            }
            return this.AddPilotToRoster(this.DataManager.PilotDefs.Get(pilotDefID), announce);
        }

        /// <summary>
        /// A hired pilot is announced (OnSimGameMechWarriorPersonnelChange); the starting roster
        /// is not.
        /// </summary>
        public Pilot AddPilotToRoster(PilotDef def, bool announce = true)
        {
            Pilot pilot = new Pilot(def, this.GenerateSimGameUID(), false);
            def.DateOfHire = this.DaysPassed;
            this.PilotRoster.Add(pilot);
            if (announce)
            {
                this.MessageCenter.PublishMessage(new SimGameMechWarriorPersonnelChangeMessage(pilot, SimGameMechWarriorPersonnelChangeMessage.PersonnelChangeType.HIRED));
            }
            return pilot;
        }

        /// <summary>
        /// Takes a pilot off the roster; a killed one goes to the graveyard.
        /// </summary>
        public bool RemovePilot(Pilot pilot, bool killed)
        {
            if (!this.PilotRoster.Contains(pilot))
            {
                return false;
            }
            this.PilotRoster.Remove(pilot);
            if (killed)
            {
                this.Graveyard.Add(pilot);
            }
            this.MessageCenter.PublishMessage(new SimGameMechWarriorPersonnelChangeMessage(pilot,
                killed ? SimGameMechWarriorPersonnelChangeMessage.PersonnelChangeType.KILLED : SimGameMechWarriorPersonnelChangeMessage.PersonnelChangeType.FIRED));
            return true;
        }

        /// <summary>
        /// The first ronin (unique pilot) def loaded that is not already in the company, or null.
        /// </summary>
        public PilotDef GetUnusedRonin()
        {
            List<PilotDef> candidates = new List<PilotDef>();
            foreach (string key in this.DataManager.PilotDefs.Keys)
            {
                PilotDef def = this.DataManager.PilotDefs.Get(key);
                if (def == null || !def.IsRonin)
                {
                    continue;
                }
                bool used = this.Commander != null && this.Commander.pilotDef.Description.Id == def.Description.Id;
                foreach (Pilot pilot in this.PilotRoster)
                {
                    used |= pilot.pilotDef.Description.Id == def.Description.Id;
                }
                foreach (Pilot pilot in this.Graveyard)
                {
                    used |= pilot.pilotDef.Description.Id == def.Description.Id;
                }
                if (!used)
                {
                    candidates.Add(def);
                }
            }
            if (candidates.Count == 0)
            {
                return null;
            }
            return candidates[this.NetworkRandom.Int(0, candidates.Count)];
        }

        /// <summary>
        /// Experience a skill level costs: the level squared times the constant.
        /// </summary>
        public int GetLevelCost(int level)
        {
            return this.Constants.Pilot.LevelCostPerLevelSquared * level * level;
        }

        /// <summary>
        /// False when the pilot already has the ability, or it is a primary ability and the pilot
        /// already holds as many as allowed.
        /// </summary>
        public bool CanPilotTakeAbility(PilotDef pilot, AbilityDef ability, bool checkSecondTier = false)
        {
            if (pilot == null || ability == null || pilot.abilityDefNames.Contains(ability.Description.Id))
            {
                return false;
            }
            if (!ability.IsPrimaryAbility)
            {
                return true;
            }
            int primaryCount = 0;
            if (pilot.AbilityDefs != null)
            {
                foreach (AbilityDef held in pilot.AbilityDefs)
                {
                    if (held != null && held.IsPrimaryAbility)
                    {
                        primaryCount++;
                    }
                }
            }
            int allowed = this.Constants.Pilot.MaxPrimaryAbilities + (checkSecondTier ? 1 : 0);
            return primaryCount < allowed;
        }

        public List<AbilityDef> GetAbilityDefFromTree(string skill, int levelIndex)
        {
            List<List<AbilityDef>> levels;
            if (!this.AbilityTree.TryGetValue(skill, out levels) || levelIndex < 0 || levelIndex >= levels.Count)
            {
                return new List<AbilityDef>();
            }
            return levels[levelIndex];
        }

        /// <summary>
        /// The abilities a skill offers from startLevel up to level, by ability id.
        /// </summary>
        public Dictionary<string, AbilityDef> GetAllVisibleTraitsByLevel(SkillType skill, int level, int startLevel)
        {
            Dictionary<string, AbilityDef> traits = new Dictionary<string, AbilityDef>();
            for (int i = Math.Max(startLevel, 1); i <= level; i++)
            {
                foreach (AbilityDef ability in this.GetAbilityDefFromTree(skill.ToString(), i - 1))
                {
                    traits[ability.Description.Id] = ability;
                }
            }
            return traits;
        }

        public int GetFirstFreeMechBay()
        {
            int bay = 0;
            while (this.ActiveMechs.ContainsKey(bay))
            {
                bay++;
            }
            return bay;
        }

        /// <summary>
        /// -1 when every bay is empty.
        /// </summary>
        public int GetFirstOccupiedMechBay()
        {
            int first = -1;
            foreach (int bay in this.ActiveMechs.Keys)
            {
                if (first < 0 || bay < first)
                {
                    first = bay;
                }
            }
            return first;
        }

        /// <summary>
        /// Puts a copy of def (with its own sim game UID) in the bay.
        /// </summary>
        public MechDef AddMech(int bay, MechDef def, bool active)
        {
            string uid = this.GenerateSimGameUID();
            MechDef mech = new MechDef(def, def.Description.Name, def.Description.UIName, def.Description.Id, def.prefabOverride);
            mech.GUID = uid;
            if (active)
            {
                this.ActiveMechs[bay] = mech;
            }
            return mech;
        }

        /// <summary>
        /// The active mech with that sim game UID, or null.
        /// </summary>
        public MechDef GetMechBySimGameUID(string uid)
        {
            foreach (MechDef mech in this.ActiveMechs.Values)
            {
                if (mech.GUID == uid)
                {
                    return mech;
                }
            }
            return null;
        }

        #endregion

        #region work orders

        /// <summary>
        /// The mech-lab order queued for the mech (by its sim game UID), or null.
        /// </summary>
        public WorkOrderEntry_MechLab GetWorkOrderEntryForMech(MechDef mech)
        {
            foreach (WorkOrderEntry entry in this.mechLabQueue)
            {
                WorkOrderEntry_MechLab mechLabEntry = entry as WorkOrderEntry_MechLab;
                if (mechLabEntry != null && mechLabEntry.MechID == mech.GUID)
                {
                    return mechLabEntry;
                }
            }
            return null;
        }

        /// <summary>
        /// Queues a mech-lab order and pays its C-Bill cost. False (nothing queued) when the
        /// company cannot pay.
        /// </summary>
        public bool AddWorkOrder(WorkOrderEntry_MechLab entry)
        {
            int cost = entry.GetCBillCost();
            if (cost > this.Funds)
            {
                return false;
            }
            if (string.IsNullOrEmpty(entry.GUID))
            {
                entry.SetGuid(this.GenerateSimGameUID());
            }
            this.AddFunds(-cost);
            this.mechLabQueue.Add(entry);
            return true;
        }

        public void AddMedBayWorkOrder(WorkOrderEntry entry)
        {
            if (string.IsNullOrEmpty(entry.GUID))
            {
                entry.SetGuid(this.GenerateSimGameUID());
            }
            this.medBayQueue.Add(entry);
        }

        /// <summary>
        /// The C-Bills a cancelled mech-lab order gives back: all of it while no work is done,
        /// else the share of work not yet done. Other orders give nothing back.
        /// </summary>
        public int GetWorkOrderRefundAmount(WorkOrderEntry entry)
        {
            WorkOrderEntry_MechLab mechLabEntry = entry as WorkOrderEntry_MechLab;
            if (mechLabEntry == null)
            {
                return 0;
            }
            int cost = mechLabEntry.GetCost();
            if (cost <= 0)
            {
                return mechLabEntry.GetCBillCost();
            }
            return (int)((long)mechLabEntry.GetCBillCost() * mechLabEntry.GetRemainingCost() / cost);
        }

        public bool CancelWorkOrder(WorkOrderEntry entry, bool refund)
        {
            if (!this.mechLabQueue.Remove(entry) && !this.medBayQueue.Remove(entry))
            {
                return false;
            }
            if (refund)
            {
                this.AddFunds(this.GetWorkOrderRefundAmount(entry));
            }
            return true;
        }

        /// <summary>
        /// Pays a day of work off the front of a queue; finished orders leave it and are
        /// announced (mech-lab ones as OnSimGameMLOrderComplete).
        /// </summary>
        private void ProcessQueue(List<WorkOrderEntry> queue, int points)
        {
            while (queue.Count > 0 && points > 0)
            {
                WorkOrderEntry entry = queue[0];
                points = entry.PayCost(points);
                if (!entry.IsCostPaid())
                {
                    break;
                }
                queue.RemoveAt(0);
                this.OnWorkOrderComplete(entry);
            }
            // An order that costs nothing completes at once.
            while (queue.Count > 0 && queue[0].IsCostPaid())
            {
                WorkOrderEntry entry = queue[0];
                queue.RemoveAt(0);
                this.OnWorkOrderComplete(entry);
            }
        }

        private void OnWorkOrderComplete(WorkOrderEntry entry)
        {
            WorkOrderEntry_MechLab mechLabEntry = entry as WorkOrderEntry_MechLab;
            if (mechLabEntry != null)
            {
                mechLabEntry.SetMechLabComplete(true);
                this.MessageCenter.PublishMessage(new SimGameMLOrderCompleteMessage(mechLabEntry, this.GetMechBySimGameUID(mechLabEntry.MechID)));
            }
        }

        #endregion

        #region days

        /// <summary>
        /// One day passes: the mech lab and med bay work their queues, pilots' time-outs count
        /// down, and each event tracker rolls.
        /// </summary>
        public void OnDayPassed()
        {
            this.DaysPassed++;
            this.ProcessQueue(this.mechLabQueue, this.MechTechSkill);
            this.ProcessQueue(this.medBayQueue, this.MedTechSkill);
            foreach (Pilot pilot in this.PilotRoster)
            {
                if (pilot.pilotDef.TimeoutRemaining > 0)
                {
                    pilot.pilotDef.TimeoutRemaining--;
                }
            }
            if (this.ActiveEvent == null)
            {
                foreach (SimGameEventTracker tracker in this.eventTrackers.ToArray())
                {
                    if (tracker.AttemptEvent(true) && this.ActiveEvent != null)
                    {
                        break;
                    }
                }
            }
        }

        #endregion

        #region save

        /// <summary>
        /// Writes the career into save: day, random generator, funds and other company stats,
        /// tags, commander, roster, graveyard, mechs, work orders, event trackers, milestones and
        /// the current system. Work orders and trackers put what they share into save.GlobalReferences.
        /// </summary>
        public void Dehydrate(SimGameSave save)
        {
            save.Timestamp = DateTime.UtcNow.Ticks;
            save.IsCampaign = true;
            save.Day = this.DaysPassed;
            save.UIDCount = (uint)this.uidCounter;
            save.Seed = this.NetworkRandom.seed;
            save.RandomCalls = this.NetworkRandom.randomCalls;
            save.CurrentSystemName = this.CurSystem != null ? this.CurSystem.Name : string.Empty;
            save.CompanyStats = this.CompanyStats;
            save.CompanyTags = this.CompanyTags;
            save.CommanderTags = this.CommanderTags;
            save.Commander = this.Commander;
            save.MetaDataCommander = this.Commander;
            save.Heraldry = this.player1sMercUnitHeraldryDef;
            save.Pilots.Clear();
            save.Pilots.AddRange(this.PilotRoster);
            save.Graveyard.Clear();
            save.Graveyard.AddRange(this.Graveyard);
            save.MechDefs.Clear();
            foreach (KeyValuePair<int, MechDef> bay in this.ActiveMechs)
            {
                save.MechDefs[bay.Key] = bay.Value;
            }
            save.MechLabQueue.Clear();
            foreach (WorkOrderEntry entry in this.mechLabQueue)
            {
                entry.Dehydrate(save);
                save.MechLabQueue.Add(entry);
            }
            save.MedBayQueue.Clear();
            foreach (WorkOrderEntry entry in this.medBayQueue)
            {
                entry.Dehydrate(save);
                save.MedBayQueue.Add(entry);
            }
            save.CompanyEventTracker = null;
            save.SpecialEventTracker.Clear();
            foreach (SimGameEventTracker tracker in this.eventTrackers)
            {
                tracker.Dehydrate(save);
                if (save.CompanyEventTracker == null)
                {
                    save.CompanyEventTracker = tracker;
                }
                else
                {
                    save.SpecialEventTracker.Add(tracker);
                }
            }
            save.ConsumedMilestones.Clear();
            save.ConsumedMilestones.AddRange(this.completedMilestones);
            save.PilotGenCallsignDiscardPile.Clear();
            save.PilotGenCallsignDiscardPile.AddRange(this.pilotGenCallsignDiscardPile);
            save.PilotGenVoiceDiscardPile.Clear();
            save.PilotGenVoiceDiscardPile.AddRange(this.pilotGenVoiceDiscardPile);
            save.PilotGenPortraitDiscardPile.Clear();
            save.PilotGenPortraitDiscardPile.AddRange(this.pilotGenPortraitDiscardPile);
        }

        /// <summary>
        /// Rebuilds the career from a loaded save, over a state made with the same data loaded
        /// (RequestCareerData). The current system is found by name among the loaded system
        /// defs; the starting system stands in when it is not loaded.
        /// </summary>
        public void Rehydrate(SimGameSave save)
        {
            this.DaysPassed = save.Day;
            this.uidCounter = (int)save.UIDCount;
            // Each Int or Float draw counts two calls, so drawing Floats up to the saved count
            // brings the generator to where the career left it.
            this.NetworkRandom.seed = save.Seed;
            while (this.NetworkRandom.randomCalls < save.RandomCalls)
            {
                this.NetworkRandom.Float();
            }
            if (save.CompanyStats != null)
            {
                this.CompanyStats = save.CompanyStats;
            }
            if (save.CompanyTags != null)
            {
                this.CompanyTags = save.CompanyTags;
            }
            if (save.CommanderTags != null)
            {
                this.CommanderTags = save.CommanderTags;
            }
            this.Commander = save.Commander;
            this.player1sMercUnitHeraldryDef = save.Heraldry;
            this.Context.SetObject(GameContextObjectTagEnum.Commander, this.Commander);
            this.Context.SetObject(GameContextObjectTagEnum.Company, this);
            this.Context.SetObject(GameContextObjectTagEnum.DataManager, this.DataManager);
            this.PilotRoster = new WeightedList<Pilot>(WeightedListType.Sequential);
            foreach (Pilot pilot in save.Pilots)
            {
                this.PilotRoster.Add(pilot);
            }
            this.Graveyard = new WeightedList<Pilot>(WeightedListType.Sequential);
            foreach (Pilot pilot in save.Graveyard)
            {
                this.Graveyard.Add(pilot);
            }
            this.ActiveMechs = new Dictionary<int, MechDef>(save.MechDefs);
            foreach (MechDef mech in this.ActiveMechs.Values)
            {
                mech.InitFromSave(this.DataManager);
            }
            this.mechLabQueue.Clear();
            foreach (WorkOrderEntry entry in save.MechLabQueue)
            {
                entry.Hydrate(save);
                this.mechLabQueue.Add(entry);
            }
            this.medBayQueue.Clear();
            foreach (WorkOrderEntry entry in save.MedBayQueue)
            {
                entry.Hydrate(save);
                this.medBayQueue.Add(entry);
            }
            this.eventTrackers.Clear();
            if (save.CompanyEventTracker != null)
            {
                this.eventTrackers.Add(save.CompanyEventTracker);
            }
            this.eventTrackers.AddRange(save.SpecialEventTracker);
            foreach (SimGameEventTracker tracker in this.eventTrackers)
            {
                tracker.Hydrate(this, save);
            }
            this.ActiveEvent = null;
            this.ActiveEventTracker = null;
            this.completedMilestones.Clear();
            this.completedMilestones.UnionWith(save.ConsumedMilestones);
            this.pilotGenCallsignDiscardPile = new List<string>(save.PilotGenCallsignDiscardPile);
            this.pilotGenVoiceDiscardPile = new List<string>(save.PilotGenVoiceDiscardPile);
            this.pilotGenPortraitDiscardPile = new List<string>(save.PilotGenPortraitDiscardPile);

            StarSystemDef systemDef = null;
            foreach (string key in this.DataManager.SystemDefs.Keys)
            {
                StarSystemDef def = this.DataManager.SystemDefs.Get(key);
                if (def != null && (def.Description.Name == save.CurrentSystemName || key == save.CurrentSystemName))
                {
                    systemDef = def;
                    break;
                }
            }
            if (systemDef == null)
            {
                systemDef = this.DataManager.SystemDefs.Get(this.Constants.CareerStart.StartingSystem);
            }
            if (systemDef != null)
            {
                this.SetCurrentSystem(systemDef);
            }
            this.BuildAbilityTree();
            this.BuildConversationList();
        }

        #endregion

        #region requirements and results

        /// <summary>
        /// Picks an index by weight: roll (0..1) times the total weight, counted through the
        /// weights in order. Negative weights count as 0; all zero picks uniformly.
        /// </summary>
        public static int GetWeightedResult(List<int> weights, float roll)
        {
            if (weights == null || weights.Count == 0)
            {
                return 0;
            }
            long total = 0;
            foreach (int weight in weights)
            {
                total += Math.Max(weight, 0);
            }
            roll = Math.Min(Math.Max(roll, 0f), 1f);
            if (total <= 0)
            {
                return Math.Min((int)(roll * weights.Count), weights.Count - 1);
            }
            double target = roll * (double)total;
            long cumulative = 0;
            for (int i = 0; i < weights.Count; i++)
            {
                int weight = Math.Max(weights[i], 0);
                cumulative += weight;
                if (weight > 0 && target < cumulative)
                {
                    return i;
                }
            }
            for (int i = weights.Count - 1; i >= 0; i--)
            {
                if (weights[i] > 0)
                {
                    return i;
                }
            }
            return weights.Count - 1;
        }

        /// <summary>
        /// Draws one result set by the sets' weights.
        /// </summary>
        public SimGameEventResultSet GetResultSet(SimGameEventResultSet[] resultSets)
        {
            if (resultSets == null || resultSets.Length == 0)
            {
                return null;
            }
            List<int> weights = new List<int>();
            foreach (SimGameEventResultSet set in resultSets)
            {
                weights.Add(set.Weight);
            }
            return resultSets[SimGameState.GetWeightedResult(weights, this.NetworkRandom.Float())];
        }

        public static bool MeetsRequirements(RequirementDef requirements, TagSet tags, StatCollection stats, SimGameReport.ReportEntry report)
        {
            if (requirements == null)
            {
                return true;
            }
            bool met = SimGameState.MeetsRequirements(requirements.RequirementTags, requirements.ExclusionTags, requirements.RequirementComparisons, tags, stats);
            if (report != null)
            {
                report.Add(string.Format("{0}: {1}", requirements, met ? "met" : "not met"));
            }
            return met;
        }

        /// <summary>
        /// All required tags present, no excluded tag present, and every comparison true of the
        /// statistics (a missing statistic reads as 0).
        /// </summary>
        public static bool MeetsRequirements(TagSet requirementTags, TagSet exclusionTags, List<ComparisonDef> comparisons, TagSet tags, StatCollection stats)
        {
            TagSet have = tags ?? new TagSet();
            if (requirementTags != null && requirementTags.Count > 0 && !have.ContainsAll(requirementTags))
            {
                return false;
            }
            if (exclusionTags != null && exclusionTags.Count > 0 && have.ContainsAny(exclusionTags, false))
            {
                return false;
            }
            if (comparisons != null)
            {
                foreach (ComparisonDef comparison in comparisons)
                {
                    if (comparison == null)
                    {
                        continue;
                    }
                    float value = 0f;
                    if (stats != null && stats.ContainsStatistic(comparison.obj))
                    {
                        value = stats.GetValue<float>(comparison.obj);
                    }
                    if (!comparison.Compare(value))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks a requirement against the tags and statistics of its own scope.
        /// </summary>
        public bool MeetsRequirements(RequirementDef requirements)
        {
            if (requirements == null)
            {
                return true;
            }
            return SimGameState.MeetsRequirements(requirements, this.GetTagsByScope(requirements.Scope), this.GetStatsByScope(requirements.Scope), null);
        }

        /// <summary>
        /// True when every requirement holds (none given: true).
        /// </summary>
        public bool MeetsRequirements(RequirementDef[] requirements)
        {
            if (requirements == null)
            {
                return true;
            }
            foreach (RequirementDef requirement in requirements)
            {
                if (!this.MeetsRequirements(requirement))
                {
                    return false;
                }
            }
            return true;
        }

        public TagSet GetTagsByScope(EventScope scope)
        {
            switch (scope)
            {
                case EventScope.Company:
                    return this.CompanyTags;
                case EventScope.Commander:
                    return this.CommanderTags;
                case EventScope.StarSystem:
                    return this.CurSystem == null ? null : this.CurSystem.Tags;
                default:
                    object obj = this.GetContextObjectForScope(scope);
                    Pilot pilot = obj as Pilot;
                    if (pilot != null)
                    {
                        return pilot.pilotDef.PilotTags;
                    }
                    MechDef mech = obj as MechDef;
                    if (mech != null)
                    {
                        return mech.MechTags;
                    }
                    return null;
            }
        }

        public StatCollection GetStatsByScope(EventScope scope)
        {
            switch (scope)
            {
                case EventScope.Company:
                    return this.CompanyStats;
                case EventScope.Commander:
                    return this.Commander == null ? null : this.Commander.StatCollection;
                case EventScope.StarSystem:
                    return this.CurSystem == null ? null : this.CurSystem.Stats;
                default:
                    Pilot pilot = this.GetContextObjectForScope(scope) as Pilot;
                    return pilot == null ? null : pilot.StatCollection;
            }
        }

        private object GetContextObjectForScope(EventScope scope)
        {
            switch (scope)
            {
                case EventScope.MechWarrior:
                    return this.Context.GetObject(GameContextObjectTagEnum.TargetMechWarrior);
                case EventScope.SecondaryMechWarrior:
                    return this.Context.GetObject(GameContextObjectTagEnum.SecondaryMechWarrior);
                case EventScope.TertiaryMechWarrior:
                    return this.Context.GetObject(GameContextObjectTagEnum.TertiaryMechWarrior);
                case EventScope.DeadMechWarrior:
                    return this.Context.GetObject(GameContextObjectTagEnum.DeadMechWarrior);
                case EventScope.Mech:
                    return this.Context.GetObject(GameContextObjectTagEnum.TargetUnit);
                case EventScope.SecondaryMech:
                    return this.Context.GetObject(GameContextObjectTagEnum.SecondaryUnit);
                case EventScope.RandomMech:
                    return this.Context.GetObject(GameContextObjectTagEnum.RandomUnit);
                default:
                    return null;
            }
        }

        /// <summary>
        /// An event fired: it waits as ActiveEvent for the player's choice (OnEventOptionSelected).
        /// </summary>
        public void OnEventTriggered(SimGameEventDef def, EventScope scope, SimGameEventTracker tracker)
        {
            this.ActiveEvent = def;
            this.ActiveEventTracker = tracker;
        }

        /// <summary>
        /// The options of the active event whose requirements hold now.
        /// </summary>
        public List<SimGameEventOption> GetAvailableOptions(SimGameEventDef def)
        {
            List<SimGameEventOption> options = new List<SimGameEventOption>();
            foreach (SimGameEventOption option in def.Options)
            {
                if (this.MeetsRequirements(option.RequirementList))
                {
                    options.Add(option);
                }
            }
            return options;
        }

        /// <summary>
        /// The player chose an option of the active event: one of its result sets is drawn and
        /// applied, and the event is done.
        /// </summary>
        public SimGameEventResultSet OnEventOptionSelected(SimGameEventOption option)
        {
            if (this.ActiveEvent == null || this.ActiveEventTracker == null)
            {
                return null;
            }
            List<TagSet> preAlteredTags;
            SimGameEventResultSet resultSet = this.ActiveEventTracker.OnOptionSelected(option, out preAlteredTags);
            this.ActiveEvent = null;
            this.ActiveEventTracker = null;
            return resultSet;
        }

        /// <summary>
        /// Applies one result to each object: tags are added and removed, statistics changed, and
        /// the actions and forced events run. Objects are the company (a SimGameState), a pilot, a
        /// mech or a star system. Actions and forced events run on the game's Simulation.
        /// </summary>
        public static void ApplySimGameEventResult(SimGameEventResult result, List<object> objects, SimGameEventTracker tracker = null)
        {
            GameInstance game = UnityGameInstance.BattleTechGame;
            SimGameState sim = game == null ? null : game.Simulation;
            foreach (object obj in objects)
            {
                TagSet tags = null;
                StatCollection stats = null;
                if (obj is SimGameState)
                {
                    sim = (SimGameState)obj;
                    tags = ((SimGameState)obj).CompanyTags;
                    stats = ((SimGameState)obj).CompanyStats;
                }
                else if (obj is Pilot)
                {
                    Pilot pilot = (Pilot)obj;
                    tags = sim != null && pilot == sim.Commander ? sim.CommanderTags : pilot.pilotDef.PilotTags;
                    stats = pilot.StatCollection;
                }
                else if (obj is MechDef)
                {
                    tags = ((MechDef)obj).MechTags;
                }
                else if (obj is StarSystem)
                {
                    tags = ((StarSystem)obj).Tags;
                    stats = ((StarSystem)obj).Stats;
                }

                if (tags != null)
                {
                    if (result.AddedTags != null)
                    {
                        tags.AddRange(result.AddedTags);
                    }
                    if (result.RemovedTags != null)
                    {
                        tags.RemoveRange(result.RemovedTags);
                    }
                }
                if (stats != null && result.Stats != null)
                {
                    foreach (SimGameStat stat in result.Stats)
                    {
                        SimGameState.ApplyStat(sim, stats, stat);
                    }
                }
                if (result.Actions != null && sim != null)
                {
                    foreach (SimGameResultAction action in result.Actions)
                    {
                        sim.ApplyResultAction(action, obj);
                    }
                }
            }
            if (result.ForceEvents != null && sim != null)
            {
                foreach (SimGameForcedEvent forced in result.ForceEvents)
                {
                    sim.AddForcedEvent(forced);
                }
            }
        }

        /// <summary>
        /// Sets or adds the stat's value (a missing statistic is made first). A change of the
        /// company's funds is announced.
        /// </summary>
        private static void ApplyStat(SimGameState sim, StatCollection stats, SimGameStat stat)
        {
            Type type = stat.ValueType;
            if (type == typeof(int))
            {
                stats.AddStatistic<int>(stat.name, 0);
                int value = stat.ToInt();
                stats.Set<int>(stat.name, stat.set ? value : stats.GetValue<int>(stat.name) + value);
            }
            else if (type == typeof(bool))
            {
                stats.AddStatistic<bool>(stat.name, false);
                stats.Set<bool>(stat.name, stat.ToBool());
            }
            else if (type == typeof(string))
            {
                stats.AddStatistic<string>(stat.name, string.Empty);
                stats.Set<string>(stat.name, stat.set ? stat.value : stats.GetValue<string>(stat.name) + stat.value);
            }
            else
            {
                stats.AddStatistic<float>(stat.name, 0f);
                float value = stat.ToSingle();
                stats.Set<float>(stat.name, stat.set ? value : stats.GetValue<float>(stat.name) + value);
            }
            if (sim != null && stats == sim.CompanyStats && stat.name == SimGameState.FundsStat)
            {
                sim.MessageCenter.PublishMessage(new SimGameFundsChangeMessage(sim.Funds));
            }
        }

        private void ApplyResultAction(SimGameResultAction action, object target)
        {
            switch (action.Type)
            {
                case SimGameResultAction.ActionType.MechWarrior_AddRoster:
                    this.AddPilotToRoster(action.value);
                    break;
                case SimGameResultAction.ActionType.MechWarrior_Kill:
                case SimGameResultAction.ActionType.MechWarrior_Fire:
                    Pilot pilot = target as Pilot;
                    if (pilot != null)
                    {
                        this.RemovePilot(pilot, action.Type == SimGameResultAction.ActionType.MechWarrior_Kill);
                    }
                    break;
                case SimGameResultAction.ActionType.MechWarrior_SetTimeout:
                    Pilot timedOut = target as Pilot;
                    if (timedOut != null)
                    {
                        timedOut.pilotDef.TimeoutRemaining = action.GetIntValue();
                    }
                    break;
                case SimGameResultAction.ActionType.Mech_AddRoster:
                    if (this.DataManager.MechDefs.Exists(action.value))
                    {
                        this.AddMech(this.GetFirstFreeMechBay(), this.DataManager.MechDefs.Get(action.value), true);
                    }
                    break;
                case SimGameResultAction.ActionType.System_UpdateMilestones:
                    this.UpdateMilestones();
                    break;
                default:
                    logger.LogWarning(string.Format("Result action {0} is not handled by the sim game", action.Type));
                    break;
            }
        }

        private void AddForcedEvent(SimGameForcedEvent forced)
        {
            if (!this.DataManager.SimGameEventDefs.Exists(forced.EventID))
            {
                logger.LogError("Forced event not loaded: " + forced.EventID);
                return;
            }
            Pilot pilot = null;
            if (forced.RetainPilot)
            {
                pilot = this.Context.GetObject(GameContextObjectTagEnum.TargetMechWarrior) as Pilot;
            }
            SimGameEventTracker tracker = new SimGameEventTracker();
            tracker.InitForcedEvent(forced.Scope, forced.MinDaysWait, forced.MaxDaysWait, forced.Probability,
                this.DataManager.SimGameEventDefs.Get(forced.EventID), pilot, this);
            tracker.SetGuid(this.GenerateSimGameUID());
            this.eventTrackers.Add(tracker);
        }

        /// <summary>
        /// Completes each loaded milestone whose requirements now hold: its results apply to the
        /// company and AchievementMilestoneMessage announces it. A milestone completes once unless
        /// it is repeatable.
        /// </summary>
        public void UpdateMilestones()
        {
            foreach (string id in this.Constants.CareerStart.Milestones)
            {
                if (string.IsNullOrEmpty(id) || !this.DataManager.SimGameMilestones.Exists(id))
                {
                    continue;
                }
                SimGameMilestoneDef milestone = this.DataManager.SimGameMilestones.Get(id);
                if (this.completedMilestones.Contains(id) && !milestone.Repeatable)
                {
                    continue;
                }
                if (!this.MeetsRequirements(milestone.Requirements) || (milestone.UseRandomInvocation && this.NetworkRandom.Float() > milestone.InvokeChance))
                {
                    continue;
                }
                this.completedMilestones.Add(id);
                if (milestone.Results != null)
                {
                    foreach (SimGameEventResult result in milestone.Results)
                    {
                        object target = result.Scope == EventScope.Company ? this : this.Context.GetObject(SimGameState.ScopeToContextTag(result.Scope));
                        if (target != null)
                        {
                            SimGameState.ApplySimGameEventResult(result, new List<object> { target });
                        }
                    }
                }
                this.MessageCenter.PublishMessage(new AchievementMilestoneMessage(id));
            }
        }

        private static GameContextObjectTagEnum ScopeToContextTag(EventScope scope)
        {
            switch (scope)
            {
                case EventScope.Commander:
                    return GameContextObjectTagEnum.Commander;
                case EventScope.MechWarrior:
                    return GameContextObjectTagEnum.TargetMechWarrior;
                case EventScope.StarSystem:
                    return GameContextObjectTagEnum.TargetStarSystem;
                default:
                    return GameContextObjectTagEnum.Company;
            }
        }

        #endregion

        #region sim game UI, rooms and travel

        /// <summary>
        /// The scene's camera rig of the ship; set by SimGameCameraController.Init
        /// (SetCameraControllers), null until then.
        /// </summary>
        public SimGameCameraController CameraController { get; private set; }

        /// <summary>
        /// The hub's rooms, the conversation panel and the title card: set by AttachUX when the
        /// sim game's UI is up, null until then.
        /// </summary>
        public SGRoomManager RoomManager { get; private set; }

        public SGDialogWidget DialogPanel { get; private set; }

        public SGTitleOverlay TitleOverlay { get; private set; }

        /// <summary>
        /// True once the sim game's UI is attached (AttachUX); the loading curtain waits for it.
        /// </summary>
        public bool UXAttached { get; private set; }

        public SimGameConversationManager ConversationManager { get; private set; }

        /// <summary>
        /// The room of the ship the player is in (NONE during a group conversation's fade).
        /// </summary>
        public DropshipLocation CurRoomState { get; private set; }

        public DropshipType CurDropship { get; set; }

        public Starmap Starmap { get; private set; }

        public SimGameTravelManager TravelManager { get; private set; }

        public SimGameTravelStatus TravelState
        {
            get { return this.TravelManager.TravelState; }
        }

        /// <summary>
        /// The accepted contract the company is travelling to (its TargetSystem), or null.
        /// </summary>
        public Contract ActiveTravelContract { get; private set; }

        public bool HasTravelContract
        {
            get { return this.ActiveTravelContract != null; }
        }

        /// <summary>
        /// The contract made ready to launch (PrepareBreadcrumb), or null once its combat starts.
        /// </summary>
        public Contract SelectedContract { get; set; }

        /// <summary>
        /// The company's heraldry: the one set (or saved) for the company, else the default
        /// heraldry def when it is loaded.
        /// </summary>
        public HeraldryDef Player1sMercUnitHeraldryDef
        {
            get
            {
                if (this.player1sMercUnitHeraldryDef == null && this.DataManager.Heraldries.Exists(HeraldryDef.heraldrydef_default))
                {
                    return this.DataManager.Heraldries.Get(HeraldryDef.heraldrydef_default);
                }
                return this.player1sMercUnitHeraldryDef;
            }
            set { this.player1sMercUnitHeraldryDef = value; }
        }

        /// <summary>
        /// Whether the ship's clock runs (the time widget of the ship room); false without UI.
        /// </summary>
        public bool TimeMoving
        {
            get { return this.RoomManager != null && this.RoomManager.ShipRoom != null && this.RoomManager.ShipRoom.TimeMoving(); }
        }

        public void SetCameraControllers(SimGameCameraController cameraController)
        {
            this.CameraController = cameraController;
        }

        /// <summary>
        /// The sim game's UI is up: the room manager (initialised for this career when it is not
        /// yet), the conversation panel and the title card are held from now on, and
        /// SimGameUXAttached tells the game.
        /// </summary>
        public void AttachUX(SGRoomManager roomManager, SGDialogWidget dialogPanel, SGTitleOverlay titleOverlay)
        {
            this.RoomManager = roomManager;
            this.DialogPanel = dialogPanel;
            this.TitleOverlay = titleOverlay;
            if (roomManager != null && roomManager.Sim != this)
            {
                roomManager.Init(this);
            }
            this.UXAttached = true;
            this.MessageCenter.PublishMessage(new SimGameUXAttached(true));
        }

        /// <summary>
        /// The player moves to a room: the camera goes there and the room's controller is entered
        /// (when the scene and UI are up). NONE (or UNKNOWN) only records that the player is in
        /// no room.
        /// </summary>
        public void SetSimRoomState(DropshipLocation room)
        {
            this.CurRoomState = room;
            if (room == DropshipLocation.NONE || room == DropshipLocation.UNKNOWN)
            {
                return;
            }
            if (room != DropshipLocation.CONFERENCE)
            {
                this.lastRoomState = room;
            }
            if (this.CameraController != null)
            {
                this.CameraController.SetScene(room);
            }
            if (this.RoomManager != null)
            {
                SGRoomControllerBase controller = this.GetRoomController(room);
                if (controller != null && controller != this.RoomManager.CurrentRoom)
                {
                    this.RoomManager.ChangeRoom(controller);
                }
            }
        }

        private SGRoomControllerBase GetRoomController(DropshipLocation room)
        {
            switch (room)
            {
                case DropshipLocation.SHIP:
                    return this.RoomManager.ShipRoom;
                case DropshipLocation.MECH_BAY:
                    return this.RoomManager.MechBayRoom;
                case DropshipLocation.NAVIGATION:
                    return this.RoomManager.NavRoom;
                case DropshipLocation.SHOP:
                    return this.RoomManager.ShopRoom;
                default:
                    return null;
            }
        }

        /// <summary>
        /// A group conversation takes the player to the conference room; ending it returns to the
        /// room they were in before.
        /// </summary>
        public void SetConferenceRoom(bool inConference)
        {
            if (this.CameraController != null)
            {
                this.CameraController.isConference = inConference;
            }
            this.SetSimRoomState(inConference ? DropshipLocation.CONFERENCE : this.lastRoomState);
        }

        /// <summary>
        /// Stops the ship's clock (a popup asks for the player's attention).
        /// </summary>
        public void PauseTimer()
        {
            if (this.TimeMoving)
            {
                this.RoomManager.ShipRoom.SetTimeMoving(false, true);
            }
        }

        /// <summary>
        /// True while the store is open from the mech lab (in the mech bay).
        /// </summary>
        public bool InMechLabStore()
        {
            return this.CurRoomState == DropshipLocation.MECH_BAY && this.RoomManager != null && this.RoomManager.MechBayRoom != null
                && this.RoomManager.MechBayRoom.IsShopOpen();
        }

        public SimGameInterruptManager GetInterruptQueue()
        {
            return this.interruptQueue;
        }

        /// <summary>
        /// An accepted contract in another system: the company travels there (null clears it).
        /// The route to the contract's system is plotted on the starmap.
        /// </summary>
        public void SetActiveTravelContract(Contract contract)
        {
            this.ActiveTravelContract = contract;
            if (contract != null && !string.IsNullOrEmpty(contract.TargetSystem))
            {
                StarSystem target = this.Starmap.GetSystemByID(contract.TargetSystem);
                if (target != null)
                {
                    this.Starmap.SetSelectedSystem(target);
                }
            }
        }

        /// <summary>
        /// Launches the contract: it becomes SelectedContract (the contract the combat starts
        /// with once its map has loaded) and its map is requested. The travel contract is used up
        /// once the company is in its system.
        /// </summary>
        public void PrepareBreadcrumb(Contract contract)
        {
            if (contract == null)
            {
                return;
            }
            this.SelectedContract = contract;
            if (contract == this.ActiveTravelContract && this.CurSystem != null && this.CurSystem.ID == contract.TargetSystem)
            {
                this.ActiveTravelContract = null;
            }
            this.MessageCenter.PublishMessage(new LevelLoadRequestMessage(contract.mapName, contract.mapPath, contract.encounterObjectGuid));
        }

        #endregion

        #region assets and descriptions

        /// <summary>
        /// Hands the sprite to callback: at once when loaded, else once the DataManager has loaded
        /// it (never when the load fails).
        /// </summary>
        public void RequestSprite(string id, Action<UnityEngine.Sprite> callback)
        {
            this.RequestAsset<UnityEngine.Sprite>(BattleTechResourceType.Sprite, id, callback);
        }

        public void RequestSVGAsset(string id, Action<SVGAsset> callback)
        {
            this.RequestAsset<SVGAsset>(BattleTechResourceType.SVGAsset, id, callback);
        }

        private void RequestAsset<T>(BattleTechResourceType type, string id, Action<T> callback)
        {
            if (string.IsNullOrEmpty(id) || callback == null)
            {
                return;
            }
            if (this.DataManager.Exists(type, id))
            {
                callback(this.DataManager.GetObjectOfType<T>(id, type));
                return;
            }
            ContainedLoadRequest request = new ContainedLoadRequest(this.DataManager);
            request.AddLoadRequest<T>(type, id, (loadedID, asset) => callback(asset));
            request.ProcessRequests();
        }

        /// <summary>
        /// The loaded descriptions of the contract types: BaseDescriptionDef "ContractType" plus
        /// the type's name.
        /// </summary>
        public Dictionary<ContractType, BaseDescriptionDef> ContractTypeDescriptions
        {
            get
            {
                Dictionary<ContractType, BaseDescriptionDef> descriptions = new Dictionary<ContractType, BaseDescriptionDef>();
                foreach (ContractType type in Enum.GetValues(typeof(ContractType)))
                {
                    string id = "ContractType" + type;
                    if (!descriptions.ContainsKey(type) && this.DataManager.BaseDescriptionDefs.Exists(id))
                    {
                        descriptions[type] = this.DataManager.BaseDescriptionDefs.Get(id);
                    }
                }
                return descriptions;
            }
        }

        /// <summary>
        /// Hands the icon of the contract's type (its description's Icon) to callback; nothing
        /// when the type has no description or icon.
        /// </summary>
        public void GetContractTypeIcon(Contract contract, Action<SVGAsset> callback)
        {
            if (contract == null)
            {
                return;
            }
            ContractType type = contract.Override != null ? contract.Override.contractType : contract.ContractType;
            BaseDescriptionDef description;
            if (this.ContractTypeDescriptions.TryGetValue(type, out description) && !string.IsNullOrEmpty(description.Icon))
            {
                this.RequestSVGAsset(description.Icon, callback);
            }
        }

        /// <summary>
        /// The id of the faction def for a faction: the loaded def naming that faction, else
        /// "factiondef_" and the faction's name in lower case.
        /// </summary>
        public static string GetFactionDefIDFromEnum(Faction faction)
        {
            GameInstance game = UnityGameInstance.BattleTechGame;
            if (game != null && game.DataManager != null)
            {
                foreach (string key in game.DataManager.Factions.Keys)
                {
                    FactionDef def = game.DataManager.Factions.Get(key);
                    if (def != null && def.Faction == faction)
                    {
                        return def.ID;
                    }
                }
            }
            return "factiondef_" + faction.ToString().ToLowerInvariant();
        }

        /// <summary>
        /// Lines telling the player what results do (for the after-action report): each stat
        /// change in the wording of its SimGameStatDescDef (by the stat's name) for the tense,
        /// else "name: change", and each tag added or removed; interpolated with context. Added
        /// to entries when given, which is returned.
        /// </summary>
        public List<ResultDescriptionEntry> BuildSimGameResults(SimGameEventResult[] results, GameContext context, SimGameStatDescDef.DescriptionTense? tense, List<ResultDescriptionEntry> entries)
        {
            if (entries == null)
            {
                entries = new List<ResultDescriptionEntry>();
            }
            if (results == null)
            {
                return entries;
            }
            GameContext ctx = context ?? this.Context;
            SimGameStatDescDef.DescriptionTense useTense = tense ?? SimGameStatDescDef.DescriptionTense.Default;
            foreach (SimGameEventResult result in results)
            {
                if (result == null)
                {
                    continue;
                }
                if (result.Stats != null)
                {
                    foreach (SimGameStat stat in result.Stats)
                    {
                        string text = null;
                        if (this.DataManager.SimGameStatDescDefs.Exists(stat.name))
                        {
                            text = this.DataManager.SimGameStatDescDefs.Get(stat.name).GetText(useTense);
                        }
                        if (string.IsNullOrEmpty(text))
                        {
                            text = string.Format(CultureInfo.InvariantCulture, stat.set ? "{0}: {1}" : "{0}: {1:+#;-#;0}", stat.name,
                                stat.set || stat.ValueType == typeof(string) || stat.ValueType == typeof(bool) ? (object)stat.value : stat.ToSingle());
                        }
                        entries.Add(new ResultDescriptionEntry(Interpolator.Interpolate(text, ctx), ctx));
                    }
                }
                if (result.AddedTags != null)
                {
                    foreach (string tag in result.AddedTags)
                    {
                        entries.Add(new ResultDescriptionEntry(Interpolator.Interpolate("+" + tag, ctx), ctx));
                    }
                }
                if (result.RemovedTags != null)
                {
                    foreach (string tag in result.RemovedTags)
                    {
                        entries.Add(new ResultDescriptionEntry(Interpolator.Interpolate("-" + tag, ctx), ctx));
                    }
                }
            }
            return entries;
        }

        #endregion

        #region mech lab orders and inventory

        /// <summary>
        /// An order to set a location's armor, costing ArmorInstallTechPoints and ArmorInstallCost
        /// for each point changed (deltaArmor, either way).
        /// </summary>
        public WorkOrderEntry_ModifyMechArmor CreateMechArmorModifyWorkOrder(string mechSimGameUID, ChassisLocations location, int deltaArmor, int desiredFrontArmor, int desiredRearArmor)
        {
            int points = Math.Abs(deltaArmor);
            string id = string.Format(CultureInfo.InvariantCulture, "MechLab-ModifyArmor-{0}", this.GenerateSimGameUID());
            WorkOrderEntry_ModifyMechArmor entry = new WorkOrderEntry_ModifyMechArmor(id, string.Format("Modify Armor - {0}", location), mechSimGameUID,
                points * this.Constants.MechLab.ArmorInstallTechPoints, location, desiredFrontArmor, desiredRearArmor, points * this.Constants.MechLab.ArmorInstallCost);
            entry.SetGuid(id);
            return entry;
        }

        /// <summary>
        /// An order to repair structure points of a location, at StructureRepairTechPoints and
        /// StructureRepairCost a point.
        /// </summary>
        public WorkOrderEntry_RepairMechStructure CreateMechRepairWorkOrder(string mechSimGameUID, ChassisLocations location, int structureAmount)
        {
            int points = Math.Max(structureAmount, 0);
            string id = string.Format(CultureInfo.InvariantCulture, "MechLab-RepairStructure-{0}", this.GenerateSimGameUID());
            WorkOrderEntry_RepairMechStructure entry = new WorkOrderEntry_RepairMechStructure(id, string.Format("Repair Structure - {0}", location), mechSimGameUID,
                points * this.Constants.MechLab.StructureRepairTechPoints, location, points, points * this.Constants.MechLab.StructureRepairCost);
            entry.SetGuid(id);
            return entry;
        }

        /// <summary>
        /// An order to move a component from one location to another (ChassisLocations.None for
        /// storage), at ComponentInstallTechPoints and ComponentInstallCost.
        /// </summary>
        public WorkOrderEntry_InstallComponent CreateComponentInstallWorkOrder(string mechSimGameUID, MechComponentRef component, ChassisLocations newLocation, ChassisLocations oldLocation)
        {
            string id = string.Format(CultureInfo.InvariantCulture, "MechLab-InstallComponent-{0}", this.GenerateSimGameUID());
            string description = newLocation == ChassisLocations.None
                ? string.Format("Remove {0}", component.ComponentDefID)
                : string.Format("Install {0} - {1}", component.ComponentDefID, newLocation);
            WorkOrderEntry_InstallComponent entry = new WorkOrderEntry_InstallComponent(id, description, mechSimGameUID, component,
                this.Constants.MechLab.ComponentInstallTechPoints, component.SimGameUID, newLocation, oldLocation, component.HardpointSlot,
                this.Constants.MechLab.ComponentInstallCost);
            entry.SetGuid(id);
            return entry;
        }

        /// <summary>
        /// One component ref for each component the company has in storage (weapons, ammunition
        /// boxes, heat sinks, jump jets, upgrades), damaged ones as Penalized.
        /// </summary>
        public List<MechComponentRef> GetAllInventoryItemDefs()
        {
            List<MechComponentRef> items = new List<MechComponentRef>();
            foreach (Statistic stat in this.CompanyStats.Statistics)
            {
                if (!stat.name.StartsWith(SimGameState.ItemStatPrefix, StringComparison.Ordinal))
                {
                    continue;
                }
                string rest = stat.name.Substring(SimGameState.ItemStatPrefix.Length);
                bool damaged = rest.EndsWith(SimGameState.DamagedItemSuffix, StringComparison.Ordinal);
                if (damaged)
                {
                    rest = rest.Substring(0, rest.Length - SimGameState.DamagedItemSuffix.Length);
                }
                int dot = rest.IndexOf('.');
                if (dot <= 0)
                {
                    continue;
                }
                ComponentType type = SimGameState.GetComponentType(rest.Substring(0, dot));
                if (type == ComponentType.NotSet)
                {
                    continue;
                }
                string id = rest.Substring(dot + 1);
                int count = this.CompanyStats.GetValue<int>(stat.name);
                for (int i = 0; i < count; i++)
                {
                    MechComponentRef item = new MechComponentRef(id, this.GenerateSimGameUID(), type, ChassisLocations.None, -1,
                        damaged ? ComponentDamageLevel.Penalized : ComponentDamageLevel.Functional);
                    item.DataManager = this.DataManager;
                    items.Add(item);
                }
            }
            return items;
        }

        private static ComponentType GetComponentType(string typeName)
        {
            switch (typeName)
            {
                case "WeaponDef":
                    return ComponentType.Weapon;
                case "AmmunitionBoxDef":
                    return ComponentType.AmmunitionBox;
                case "HeatSinkDef":
                    return ComponentType.HeatSink;
                case "JumpJetDef":
                    return ComponentType.JumpJet;
                case "UpgradeDef":
                    return ComponentType.Upgrade;
                default:
                    return ComponentType.NotSet;
            }
        }

        #endregion

        #region cast

        /// <summary>
        /// The cast member by CastDef id; with useDefault, castDef_None stands in for a missing
        /// one (null when that is missing too).
        /// </summary>
        public CastDef GetCastDef(string id, bool useDefault)
        {
            if (!string.IsNullOrEmpty(id) && this.DataManager.CastDefs.Exists(id))
            {
                return this.DataManager.CastDefs.Get(id);
            }
            if (useDefault && this.DataManager.CastDefs.Exists(CastDef.castDef_None))
            {
                return this.DataManager.CastDefs.Get(CastDef.castDef_None);
            }
            return null;
        }

        /// <summary>
        /// A conversation speaker id names a cast member either directly or as "castDef_" plus
        /// the id.
        /// </summary>
        public CastDef GetCastDefFromSpeakerID(string speakerID)
        {
            if (string.IsNullOrEmpty(speakerID))
            {
                return null;
            }
            CastDef castDef = this.GetCastDef(speakerID, false);
            if (castDef == null)
            {
                castDef = this.GetCastDef("castDef_" + speakerID, false);
            }
            return castDef;
        }

        #endregion
    }
}
