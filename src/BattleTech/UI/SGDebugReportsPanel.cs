/*
 * Debug panel that turns event and contract JSON files on disk into plain-text reports. On enable
 * it fills two dropdowns from the files under the source data folders and builds three copies of
 * the simulation's context. Each copy holds the same test star system and five test pilots in the
 * same roles, all of one gender. An event export parses the JSON once per context and writes the
 * three summaries into one text file. A contract export rehydrates the override, binds it to a
 * test contract built on the male context with a shuffled faction map, and writes its report.
 */
using BattleTech;
using ZENVORIA;
using ZENVORIA.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;


namespace BattleTech.UI
{
    using HBST = ZENVORIA.Text;
    public class SGDebugReportsPanel : MonoBehaviour
    {

        public static readonly string EVENT_PATH = @"Assets\StreamingAssetsSource\data\events\";
        /// <summary>
        /// Both data and report folders are relative to the process working directory. Report
        /// folders are written into but never created here, and a missing folder makes
        /// File.WriteAllText throw.
        /// </summary>
        public static readonly string EVENT_REPORT_PATH = @"Reports\Events\";

        public static readonly string CONTRACT_PATH = @"Assets\StreamingAssetsSource\data\contracts\";
        public static readonly string CONTRACT_REPORT_PATH = @"Reports\Contracts\";

        public Dropdown drpEvents;
        public Dropdown drpContracts;

        /// <summary>
        /// One context per gender, each becoming a copy of the simulation's context once
        /// SetupContexts runs; until then these initializers only hold empty contexts.
        /// </summary>
        private SimGameContext allBoysContext = new SimGameContext();
        private SimGameContext allGirlsContext = new SimGameContext();
        private SimGameContext allNeutersContext = new SimGameContext();
        /// <summary>
        /// Maps fixed key strings to the factions handed to SetupTestContract for contract reports;
        /// rebuilt on every contracts dropdown refresh.
        /// </summary>
        private Dictionary<string, Faction> factionDict = new Dictionary<string, Faction>();

        private void OnEnable()
        {
            // The dropdowns are filled before the contexts are built, but the two steps are
            // independent; SetupContexts needs a running simulation because it copies
            // Simulation.Context.
            RefreshEventsDropdown();
            RefreshContractsDropDown();
            
            SetupContexts();
        }

        /// <summary>
        /// All three contexts share one star system object, owned by Davion with Davion and Liao in
        /// its two faction lists, and each gets five pilots keyed by role, so the three event
        /// sections differ mainly in the pilots' names, callsigns and gender.
        /// </summary>
        public void SetupContexts()
        {
            allBoysContext = new SimGameContext(UnityGameInstance.BattleTechGame.Simulation.Context);
            allGirlsContext = new SimGameContext(UnityGameInstance.BattleTechGame.Simulation.Context);
            allNeutersContext = new SimGameContext(UnityGameInstance.BattleTechGame.Simulation.Context);

            DescriptionDef testDescDef = new DescriptionDef("PlanetVex", "Planet Vex", "This is the famed Planet Vex. Not to be confused with Planet Why", string.Empty, 0, 0f, false, string.Empty, string.Empty, string.Empty);
            StarSystemDef testSystemDef = new StarSystemDef(testDescDef, new FakeVector3(),new ZENVORIA.Collections.TagSet(),true, 2, Faction.Davion, new List<Faction>() { Faction.Davion}, new List<Faction>() { Faction.Liao }, new List<StarSystemDef.SystemInfluenceDef>(), new List<RequirementDef>());
            StarSystem testSystem = new StarSystem(testSystemDef, UnityGameInstance.BattleTechGame.Simulation);
            allBoysContext.SetObject(GameContextObjectTagEnum.TargetStarSystem, testSystem);
            BuildPilot(allBoysContext, GameContextObjectTagEnum.Commander, "VexTestM0", "Morgan", "The Man", "Vex", Gender.Male);
            BuildPilot(allBoysContext, GameContextObjectTagEnum.TargetMechWarrior, "VexTestM1", "John", "Shooter", "Buck", Gender.Male);
            BuildPilot(allBoysContext, GameContextObjectTagEnum.SecondaryMechWarrior, "VexTestM2", "Jim", "Number Two", "Stag", Gender.Male);
            BuildPilot(allBoysContext, GameContextObjectTagEnum.DeadMechWarrior, "VexTestM3", "Justin", "Dead Meat", "McDeaderton", Gender.Male);
            BuildPilot(allBoysContext, GameContextObjectTagEnum.TertiaryMechWarrior, "VexTestM4", "Jake", "Lucky", "Randomstein", Gender.Male);

            allGirlsContext.SetObject(GameContextObjectTagEnum.TargetStarSystem, testSystem);
            BuildPilot(allGirlsContext, GameContextObjectTagEnum.Commander, "VexTestF0", "Morgana", "The WO-Man", "Vexette", Gender.Female);
            BuildPilot(allGirlsContext, GameContextObjectTagEnum.TargetMechWarrior, "VexTestF1", "Jane", "Target", "Doe", Gender.Female);
            BuildPilot(allGirlsContext, GameContextObjectTagEnum.SecondaryMechWarrior, "VexTestF2", "Jill", "Secondary", "Fawn", Gender.Female);
            BuildPilot(allGirlsContext, GameContextObjectTagEnum.DeadMechWarrior, "VexTestF3", "Justine", string.Empty, "Fatalle", Gender.Female);
            BuildPilot(allGirlsContext, GameContextObjectTagEnum.TertiaryMechWarrior, "VexTestF4", "Jake", "Lucky", "Randomstein", Gender.Female);

            allNeutersContext.SetObject(GameContextObjectTagEnum.TargetStarSystem, testSystem);
            BuildPilot(allNeutersContext, GameContextObjectTagEnum.Commander, "VexTestN0", "Pat", "The Man", "Vex", Gender.NonBinary);
            BuildPilot(allNeutersContext, GameContextObjectTagEnum.TargetMechWarrior, "VexTestN1", "Adrian", "Bullet", "Calibre", Gender.NonBinary);
            BuildPilot(allNeutersContext, GameContextObjectTagEnum.SecondaryMechWarrior, "VexTestN2", "Taylor", "Beta", "Walst", Gender.NonBinary);
            BuildPilot(allNeutersContext, GameContextObjectTagEnum.DeadMechWarrior, "VexTestN3", "Jamie", "Turbo", "McFasty", Gender.NonBinary);
            BuildPilot(allNeutersContext, GameContextObjectTagEnum.TertiaryMechWarrior, "VexTestN4", "Max", "Overdrive", "Probability", Gender.NonBinary);
            
        }
        /// <summary>
        /// Builds a pilot from fixed stats and a description whose first two fields are both the
        /// given id, stores it in the context under the given role and returns it.
        /// </summary>
        private static Pilot BuildPilot(SimGameContext simGameContext, GameContextObjectTagEnum objectType, string id, string firstName, string callsign, string lastName, Gender gender)
        {

            HumanDescriptionDef pilotDescDef = new HumanDescriptionDef(id, id, firstName, lastName, callsign, gender, Faction.Davion, 27, "Some Details about this mechwarrior.", string.Empty);
            PilotDef commanderDef = new PilotDef(pilotDescDef, 2, 2, 2, 2, 0, 3, false, 100, string.Empty, new List<string>(), AIPersonality.Aggressive, 100, new ZENVORIA.Collections.TagSet(), 0, 0);
            Pilot tempCommander = new Pilot(commanderDef, id, false);

            simGameContext.SetObject(objectType, tempCommander);
            return tempCommander;
        }

        public void RefreshEventsDropdown()
        {
            this.drpEvents.ClearOptions();

            // Subfolders are searched, but only the bare file name becomes the option text;
            // ExportEvent later rebuilds the path directly under EVENT_PATH.
            string[] filePaths = Directory.GetFiles(EVENT_PATH, "*.json", SearchOption.AllDirectories);
            
            List<Dropdown.OptionData> opDataList = new List<Dropdown.OptionData>();
            // Option 0 is a placeholder: exporting it looks for "[Select One].json", finds nothing
            // and returns, which also lets ExportAllEvents loop over every option unfiltered.
            opDataList.Add(new Dropdown.OptionData("[Select One]"));
            foreach (string path in filePaths)
            {
                
                opDataList.Add(new Dropdown.OptionData(Path.GetFileNameWithoutExtension(path)));
            }

            this.drpEvents.AddOptions(opDataList);
        }

        public void ExportThisEvent()
        {
            // The dropdown value is the selected option's position, so it indexes options
            // directly.
            int index = this.drpEvents.value;
            string eventID = this.drpEvents.options[index].text;
            ExportEvent(eventID, true);
        }
        public void ExportEvent(string eventId, bool logToConsole)
        {
            string pathName = Path.Combine(EVENT_PATH, eventId + ".json");

            // Unknown ids, the placeholder included, end here silently with no report file and no
            // log.
            if (!File.Exists(pathName))
            {
                return;
            }

            string fileJson = File.ReadAllText(pathName);
            
            string contents = string.Empty;

            // Each pass gets the same raw JSON text, so every section starts from the unedited
            // file rather than from the previous pass's interpolated def.
            contents += ExportEvent(fileJson, this.allBoysContext, "ALL BOYS");
            contents += ExportEvent(fileJson, this.allGirlsContext, "ALL GIRLS");
            contents += ExportEvent(fileJson, this.allNeutersContext, "ALL NEUTERS");

            // The report takes the event's name, e.g. id "foo" is written to
            // Reports\Events\foo.txt, replacing any earlier report.
            string reportPathName = Path.Combine(EVENT_REPORT_PATH, eventId + ".txt");
            if (logToConsole)
            {
                Debug.Log(contents);
            }

            File.WriteAllText(reportPathName, contents);
        }
        /// <summary>
        /// Parses a new def on every call. With no context the text stays uninterpolated, and with
        /// an empty title neither the dashed header nor the two trailing blank lines are added, so
        /// sections only get separators when titled.
        /// </summary>
        public string ExportEvent(string fileJson, SimGameContext simGameContext = null, string title = "")
        {
            SimGameEventDef eventDef = new SimGameEventDef();
            eventDef.FromJSON(fileJson);

            if (simGameContext != null)
            {
                eventDef.InlineInterpolate(simGameContext);
            }

            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(title))
            {
                sb.AppendLine($"----------------------- {title} -----------------------");
            }
            eventDef.ToEditorSummaryString(sb, 0);
            // Strips inline formatting markers: each \line marker becomes a newline and the bold
            // and underline on/off markers are dropped. Every pattern includes its trailing space,
            // so a marker not followed by a space is left as is.
            sb.Replace(@"\line ", "\n");
            sb.Replace(@"\b ", String.Empty);
            sb.Replace(@"\b0 ", String.Empty);
            sb.Replace(@"\ul ", String.Empty);
            sb.Replace(@"\ul0 ", String.Empty);
            if (!string.IsNullOrEmpty(title))
            {
                sb.AppendLine();
                sb.AppendLine();
            }


            return sb.ToString();
        }

        /// <summary>
        /// Exports every dropdown entry without console logging; the entries come from the last
        /// refresh, not from a new folder scan.
        /// </summary>
        public void ExportAllEvents()
        {
            string[] filePaths = Directory.GetFiles(EVENT_PATH, "*.json", SearchOption.AllDirectories);

            foreach (Dropdown.OptionData opData in this.drpEvents.options)
            {
                ExportEvent(opData.text, false);
            }
        }



        #region Contracts
        public void RefreshContractsDropDown()
        {
            this.drpContracts.ClearOptions();
            
            string[] filePaths = Directory.GetFiles(CONTRACT_PATH, "*.json", SearchOption.AllDirectories);

            List<Dropdown.OptionData> opDataList = new List<Dropdown.OptionData>();
            opDataList.Add(new Dropdown.OptionData("[Select One]"));
            for (int i=0; i<filePaths.Length; i++)
            {
                string path = filePaths[i];
                // Unlike events, the id keeps its subfolder: the root path and ".json" are removed
                // from the full path, e.g. CONTRACT_PATH + "sub\c1.json" becomes "sub\c1".
                string contractID = path.Replace(".json",String.Empty).Replace(CONTRACT_PATH,String.Empty);
                opDataList.Add(new Dropdown.OptionData(contractID));
            }

            this.drpContracts.AddOptions(opDataList);

            // Set up Faction Random list
            List<Faction> unorderedFactions = new List<Faction>();
            unorderedFactions.Add(Faction.Davion);
            unorderedFactions.Add(Faction.Liao);
            unorderedFactions.Add(Faction.Kurita);
            unorderedFactions.Add(Faction.Marik);
            unorderedFactions.Add(Faction.Steiner);
            unorderedFactions.Add(Faction.TaurianConcordat);
            unorderedFactions.Add(Faction.MagistracyOfCanopus);
            unorderedFactions.Add(Faction.AuriganRestoration);
            unorderedFactions.Add(Faction.Locals);
            // Shuffled on every refresh, so the seven non-player keys get a new random pairing
            // each time; only the first seven of the nine factions are used.
            Utilities.Shuffle(unorderedFactions);

            // Cleared first so keys from an earlier refresh never linger; the first two keys
            // always map to the player's unit.
            this.factionDict.Clear();
            this.factionDict["bf40fd39-ccf9-47c4-94a6-061809681140"] = Faction.Player1sMercUnit;
            this.factionDict["757173dd-b4e1-4bb5-9bee-d78e623cc867"] = Faction.Player1sMercUnit;
            this.factionDict["ecc8d4f2-74b4-465d-adf6-84445e5dfc230"] = unorderedFactions[0];
            this.factionDict["be77cadd-e245-4240-a93e-b99cc98902a5"] = unorderedFactions[1];
            this.factionDict["31151ed6-cfc2-467e-98c4-9ae5bea784cf"] = unorderedFactions[2];
            this.factionDict["9ed02e70-beff-4131-952e-49d366e2f7cc"] = unorderedFactions[3];
            this.factionDict["ec3652ee-2f77-4a96-a9ee-55309fbf3d8d"] = unorderedFactions[4];
            this.factionDict["61612bb3-abf9-4586-952a-0559fa9dcd75"] = unorderedFactions[5];
            this.factionDict["3c9f3a20-ab03-4bcb-8ab6-b1ef0442bbf0"] = unorderedFactions[6];
        }
        public void ExportThisContract()
        {
            int index = this.drpContracts.value;
            // A placeholder selection resolves to a missing file and exports nothing.
            string contractID = this.drpContracts.options[index].text;
            ExportContract(contractID, true);
        }
        public void ExportContract(string contractId, bool logToConsole)
        {
            string pathName = Path.Combine(CONTRACT_PATH, contractId + ".json");

            if (!File.Exists(pathName))
            {
                return;
            }

            string fileJson = File.ReadAllText(pathName);

            string contents = string.Empty;

            contents += ExportContract(fileJson, contractId);
            
            // Backslashes in a subfolder id are flattened so every report lands directly in
            // CONTRACT_REPORT_PATH, e.g. "sub\c1" is written as "sub_c1.txt".
            string formattedContractId = contractId.Replace(@"\", "_");
            string reportPathName = Path.Combine(CONTRACT_REPORT_PATH, formattedContractId + ".txt");

            if (logToConsole)
            {
                Debug.Log(contents);
            }
            
            File.WriteAllText(reportPathName, contents);
        }
        public string ExportContract(string fileJson, string title = "")
        {
            // The override is parsed and rehydrated, then wrapped in a Contract, then set up; the
            // Contract must exist first because SetupTestContract takes it as an argument.
            BattleTech.Framework.ContractOverride contractOverride = new BattleTech.Framework.ContractOverride();
            contractOverride.FromJSON(fileJson);
            contractOverride.FullRehydrate();


            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(title))
            {
                sb.AppendLine($"----------------------- {title} -----------------------");
            }
            
            // Every contract is built with allBoysContext; the other two contexts are never used
            // for contracts.
            Contract contract = new Contract(string.Empty, string.Empty, string.Empty, contractOverride.contractType,
                UnityGameInstance.BattleTechGame, contractOverride, allBoysContext, false, -1, 0, null);

            // factionDict is passed exactly as the last RefreshContractsDropDown left it, so
            // reports written after different refreshes can show different factions.
            contractOverride.SetupTestContract(0, contract, UnityGameInstance.BattleTechGame.DataManager, factionDict);

            contractOverride.ToMadLibReport(sb, 0);
            if (!string.IsNullOrEmpty(title))
            {
                sb.AppendLine();
                sb.AppendLine();
            }

            // Same marker cleanup as for events, done here after the trailing blank lines are
            // added, which does not change the result.
            sb.Replace(@"\line ", "\n");
            sb.Replace(@"\b ", String.Empty);
            sb.Replace(@"\b0 ", String.Empty);
            sb.Replace(@"\ul ", String.Empty);
            sb.Replace(@"\ul0 ", String.Empty);

            return sb.ToString();
        }

        public void ExportAllContracts()
        {
            // Like ExportAllEvents, loops over the dropdown options and relies on the missing-file
            // check to skip the placeholder.
            foreach (var opData in this.drpContracts.options)
            {
                ExportContract(opData.text, false);
            }
        }
        #endregion

        public void Close()
        {
            // DestroyImmediate removes the panel's whole GameObject at once rather than at the end
            // of the frame.
            DestroyImmediate(base.gameObject);
        }
    }
}
