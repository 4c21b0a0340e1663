/*
 * Builds a test GameContext for tooltips on Awake: every object tag except DataManager gets a
 * DescriptionDef assembled from randomly picked entries of the string arrays below, and the
 * DataManager tag gets a PretendDataManager holding a few hand-made definitions. The description
 * strings contain tooltip tokens naming DM.PilotDefs[tooltip_pilot], and that pilot's details name
 * pilot_kbeta_apex in turn, so the store keys must match those ids for the tokens to resolve
 * through the context.
 */
using BattleTech.Data;
using BattleTech.UI.Tooltips;
using System;
using UnityEngine;
namespace BattleTech.UI.Tooltips.Test
{
    public class TooltipContext : MonoBehaviour
    {
        /// <summary>
        /// Candidate ids; like the other arrays, each is indexed independently, so arrays of
        /// different lengths (seven names, four descriptions) combine freely.
        /// </summary>
        readonly string[] IDs = new string[]
        {
            "TestID",
            "TestID1",
            "TestID2",
            "AwesomeID",
            "CoolID"
        };
        /// <summary>
        /// Candidate names; any entry can pair with any id since each field is drawn separately.
        /// </summary>
        readonly string[] Names = new string[]
       {
            "Dah Tooltip of Tooltips",
            "Fantastic Tooltip",
            "A wonderful Tooltip",
            "Want Tooltips? We've got'em!",
            "An item on your Steam wishlist is on sale!",
            "Reminder:BECU requests your feedback",
            "Web Credit Card Payment Confirmation",
       };
        /// <summary>
        /// Each entry embeds one "[[context, display text]]" token whose context points into the
        /// pretend data manager's PilotDefs and whose display text interpolates that pilot's name,
        /// giving the tooltip parser a nested lookup to resolve.
        /// </summary>
        readonly string[] Descriptions =
       {
            "This [[DM.PilotDefs[tooltip_pilot], {DM.PilotDefs[tooltip_pilot].Description.Name}]] is all the info on the object that will fill the main body holy canoly look at all this text, it's just everywhere, I mean jeez who did this",
            "Although [[DM.PilotDefs[tooltip_pilot], {DM.PilotDefs[tooltip_pilot].Description.Name}]] I appreciate the many constraints on your time, your opinion is extremely valuable to us and the information collected from the survey will be reviewed and acted upon at all levels within BECU as part of our ongoing improvement efforts.",
            "I [[DM.PilotDefs[tooltip_pilot], {DM.PilotDefs[tooltip_pilot].Description.Name}]] authorize Automatic Funds Transfer Services to debit the bank account or credit card indicated in this web form for the noted amount. The effective date of this transaction will be the following business day for transactions prior to 3pm and two business days for transactions after 3pm. I understand that because this is an electronic transaction, these funds may be withdrawn from my account as soon as the above noted transaction date.",
            "Specific [[DM.PilotDefs[tooltip_pilot], {DM.PilotDefs[tooltip_pilot].Description.Name}]] pricing and discounts may be subject to change. Please check the Steam store page for details. You're receiving this mail because the item(s) above are on your Steam Wishlist. If you prefer not to receive wishlist notification mails in the future, you can modify your email preferences or unsubscribe.",
       };
        /// <summary>
        /// Candidate icon strings; they are passed on as text and nothing here loads them.
        /// </summary>
        readonly string[] Icons =
       {
            "Martin Luther King, Jr.",
            "Neil Armstrong",
            "Elvis Presley",
            "John Wayne",
            "Harriet Tubman"
       };
        /// <summary>
        /// Manufacturers, models and UI names follow the same pattern, with one random pick per
        /// definition.
        /// </summary>
        readonly string[] Manufacturers =
       {
            "Norvik",
            "Talsen",
            "Random"
       };
        readonly string[] Models =
       {
            "Model A",
            "Model B",
            "Model C",
            "Model D"
       };
        readonly string[] UINames =
       {
            "UI NAME A",
            "UI NAME B",
            "UI NAME C"
        };
        /// <summary>
        /// Filled once in Awake and exposed read-only through Context; before Awake runs it is
        /// null.
        /// </summary>
        GameContext context;
        public GameContext Context
        {
            get { return context; }
        }
        /// <summary>
        /// Runs on Awake so the context is ready before the Start methods of objects loaded with
        /// it.
        /// </summary>
        private void Awake()
        {
            this.context = new GameContext();

            // Enum.GetValues visits every tag, including DataManager, which is skipped here so it
            // can receive the data manager object instead of a description.
            foreach (GameContextObjectTagEnum tag in Enum.GetValues(typeof(GameContextObjectTagEnum)))
            {
                if (tag == GameContextObjectTagEnum.DataManager)
                    continue;

                // Unity's integer Random.Range excludes its upper bound, so each index falls in 0
                // to Length minus one; Range(0,2) gives 0 or 1, making the boolean a coin flip,
                // while the float is drawn from 0 to 100.
                context.SetObject(tag, new DescriptionDef(IDs[UnityEngine.Random.Range(0,IDs.Length)],
                                                          Names[UnityEngine.Random.Range(0,Names.Length)],
                                                          Descriptions[UnityEngine.Random.Range(0,Descriptions.Length)],
                                                          Icons[UnityEngine.Random.Range(0,Icons.Length)],
                                                          UnityEngine.Random.Range(0,100000000),
                                                          UnityEngine.Random.Range(0f,100f),
                                                          UnityEngine.Random.Range(0,2) == 1? true : false,
                                                          Manufacturers[UnityEngine.Random.Range(0,Manufacturers.Length)],
                                                          Models[UnityEngine.Random.Range(0,Models.Length)],
                                                          UINames[UnityEngine.Random.Range(0,UINames.Length)]));
            }
            PretendDataManager datamanager = new PretendDataManager();

            // Set after the loop, under the one tag the loop skipped.
            context.SetObject(GameContextObjectTagEnum.DataManager, datamanager);
        }

        /// <summary>
        /// Stands in for the data manager that the tooltip tokens address as DM, exposing PilotDefs
        /// and BaseDescriptionDefs stores that the constructor fills once.
        /// </summary>
        public class PretendDataManager
        {
            /// <summary>
            /// Keyed by pilot id; the keys added below are the ids the tooltip tokens reference.
            /// </summary>
            private ZENVORIA.Data.DictionaryStore<PilotDef> pilotDefs = new ZENVORIA.Data.DictionaryStore<PilotDef>("PilotDefs");
            private ZENVORIA.Data.DictionaryStore<BaseDescriptionDef> baseDescriptionDefs = new ZENVORIA.Data.DictionaryStore<BaseDescriptionDef>("BaseDescriptionDefs");

            public PretendDataManager()
            {
                // Both stores are filled before the object is handed to the context, so the
                // context only receives populated stores.
                AddPilotDefs();
                AddBaseDescriptionDefs();
            }

            /// <summary>
            /// Exposed through the store interface type, so callers read it via IDataItemStore
            /// rather than the concrete dictionary store.
            /// </summary>
            public ZENVORIA.Data.IDataItemStore<string, PilotDef> PilotDefs
            {
                get
                {
                    return pilotDefs;
                }
            }

            public ZENVORIA.Data.IDataItemStore<string, BaseDescriptionDef> BaseDescriptionDefs
            {
                get
                {
                    return baseDescriptionDefs;
                }
            }

            /// <summary>
            /// Two pilots are parsed from inline JSON: the first is a plain definition, and the
            /// second's details contain a token referencing the first, so showing one tooltip can
            /// lead to the other.
            /// </summary>
            private void AddPilotDefs()
            {
                PilotDef pilotDef = new PilotDef();
                pilotDef.FromJSON("{\n   \"Description\" : {\n      \"Id\" : \"pilot_kbeta_apex\",\n      \"Name\" : \"Apex\",\n      \"FirstName\" : \"Farida\",\n      \"LastName\" : \"Lamb\",\n      \"Callsign\" : null,\n      \"Gender\" : \"INVALID_UNSET\",\n      \"Faction\" : \"INVALID_UNSET\",\n      \"Age\" : 0,\n      \"Details\" : \"An expert marksman, capable of drilling shot after shot through her enemies' defenses. She favors 'Mech chassis that were designed around single weapon types for devastating long-range precision fire.\\n\\n<u>Preferred BattleMechs</u>: <b>Awesome AWS-8Q/T</b>, <b>Catapult CPLT-C1</b>, <b>JagerMech JM6-S/A</b>\",\n      \"Icon\" : \"Apex\"\n   },\n   \"BaseGunnery\" : 8,\n   \"BonusGunnery\" : 0,\n   \"BasePiloting\" : 3,\n   \"BonusPiloting\" : 0,\n   \"BaseGuts\" : 5,\n   \"BonusGuts\" : 0,\n   \"BaseTactics\" : 4,\n   \"BonusTactics\" : 0,\n   \"ExperienceUnspent\" : 0,\n   \"ExperienceSpent\" : 0,\n   \"Injuries\" : 0,\n   \"Health\" : 3,\n   \"LethalInjury\" : false,\n   \"Incapacitated\" : false,\n   \"Morale\" : 0,\n   \"Voice\" : \"f_pro01\",\n   \"abilityDefNames\" : [\n      \"TraitDefT3\",\n      \"TraitDefT4\",\n      \"AbilityDefG5\",\n      \"AbilityDefG8\",\n      \"TraitDefHealthAddOne\"\n   ],\n   \"AIPersonality\" : \"Undefined\",\n   \"PilotTags\" : {\n      \"items\" : [\n         \"pilot_release_ksbeta\"\n      ],\n      \"tagSetSourceFile\" : \"\"\n   },\n   \"PilotCost\" : 0\n}\n");
                // The key repeats the Description Id inside the JSON; the two must agree for
                // lookups by id to work.
                pilotDefs.Add("pilot_kbeta_apex", pilotDef);

                pilotDef = new PilotDef();
                pilotDef.FromJSON("{\n   \"Description\" : {\n      \"Id\" : \"tooltip_pilot\",\n      \"Name\" : \"Tooltip\",\n      \"FirstName\" : \"Tool\",\n      \"LastName\" : \"Tip\",\n      \"Callsign\" : null,\n      \"Gender\" : \"INVALID_UNSET\",\n      \"Faction\" : \"INVALID_UNSET\",\n      \"Age\" : 0,\n      \"Details\" : \"An expert tooltip, capable of displaying tip after tip through her canvas'. She favors 'Mech tips that were designed around single tooltips for informing long-range precision fire. Her favorite tooltip's [[DM.PilotDefs[pilot_kbeta_apex], {DM.PilotDefs[pilot_kbeta_apex].Description.Name}]]\\n\\n<u>Preferred BattleMechs</u>: <b>Awesome AWS-8Q/T</b>, <b>Catapult CPLT-C1</b>, <b>JagerMech JM6-S/A</b>\",\n      \"Icon\" : \"Apex\"\n   },\n   \"BaseGunnery\" : 8,\n   \"BonusGunnery\" : 0,\n   \"BasePiloting\" : 3,\n   \"BonusPiloting\" : 0,\n   \"BaseGuts\" : 5,\n   \"BonusGuts\" : 0,\n   \"BaseTactics\" : 4,\n   \"BonusTactics\" : 0,\n   \"ExperienceUnspent\" : 0,\n   \"ExperienceSpent\" : 0,\n   \"Injuries\" : 0,\n   \"Health\" : 3,\n   \"LethalInjury\" : false,\n   \"Incapacitated\" : false,\n   \"Morale\" : 0,\n   \"Voice\" : \"f_pro01\",\n   \"abilityDefNames\" : [\n      \"TraitDefT3\",\n      \"TraitDefT4\",\n      \"AbilityDefG5\",\n      \"AbilityDefG8\",\n      \"TraitDefHealthAddOne\"\n   ],\n   \"AIPersonality\" : \"Undefined\",\n   \"PilotTags\" : {\n      \"items\" : [\n         \"pilot_release_ksbeta\"\n      ],\n      \"tagSetSourceFile\" : \"\"\n   },\n   \"PilotCost\" : 0\n}\n");
                // Same key rule: tooltip_pilot is the id the test descriptions point at.
                pilotDefs.Add("tooltip_pilot", pilotDef);
            }
            /// <summary>
            /// Adds one placeholder definition using the same string for all four constructor
            /// arguments, keyed by its own Id so the key cannot drift from the definition.
            /// </summary>
            private void AddBaseDescriptionDefs()
            {
                BaseDescriptionDef def = new BaseDescriptionDef("TemplateBaseDescriptionDef",
                                                                "TemplateBaseDescriptionDef",
                                                                "TemplateBaseDescriptionDef",
                                                                "TemplateBaseDescriptionDef");
                baseDescriptionDefs.Add(def.Id, def);
            }
        }
    }
}
