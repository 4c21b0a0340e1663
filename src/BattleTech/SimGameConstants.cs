using System;
using System.IO;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The tuning values of the sim game, read from the shipped constants JSON
    /// (StreamingAssets/data/constants/SimGameConstants.json). Each group is one of the
    /// *ConstantsDef classes below; a group missing from the file keeps its defaults.
    /// </summary>
    public class SimGameConstants
    {
        public const string FileName = "SimGameConstants.json";

        public PilotConstantsDef Pilot = new PilotConstantsDef();

        public StoryConstantsDef Story = new StoryConstantsDef();

        public CareerStartConstantsDef CareerStart = new CareerStartConstantsDef();

        public FinanceConstantsDef Finances = new FinanceConstantsDef();

        public EventConstantsDef Events = new EventConstantsDef();

        public TravelConstantsDef Travel = new TravelConstantsDef();

        public MechLabConstantsDef MechLab = new MechLabConstantsDef();

        public ProgressionConstantsDef Progression = new ProgressionConstantsDef();

        public SimGameConstants()
        {
        }

        public SimGameConstants(string json)
        {
            this.FromJSON(json);
        }

        public static string DefaultPath
        {
            get { return Path.Combine(Path.Combine(Path.Combine(Application.streamingAssetsPath, "data"), "constants"), SimGameConstants.FileName); }
        }

        public static SimGameConstants LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("Sim game constants not found at " + path);
                return new SimGameConstants();
            }
            return new SimGameConstants(File.ReadAllText(path));
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameConstants>(this, json);
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameConstants>(this);
        }
    }

    /// <summary>
    /// Recruit generation (PilotGenerator) and pilot advancement.
    /// </summary>
    [Serializable]
    public class PilotConstantsDef
    {
        public int MinimumPilotAge = 18;
        public int StartingAgeRange = 5;
        public float AgeEndingModifier = 1f;
        public float AdvancedPilotBaseChance = 0.1f;
        public float AdvancedPilotDifficultyStep = 0.05f;
        public int FemaleGenerationWeight = 1;
        public int MaleGenerationWeight = 1;
        public int NonBinaryGenerationWeight = 1;
        public string FemaleNameList;
        public string MaleNameList;
        public string SurnameNameList;
        public string CallsignNameList;
        public string PilotPortraits;
        public string PilotVoices;
        public int DifficultySkillFudge = 2;
        public int SkillFloor = 1;
        public int SkillCap = 10;

        /// <summary>
        /// Experience to reach a skill level: the level squared times this.
        /// </summary>
        public int LevelCostPerLevelSquared = 100;

        /// <summary>
        /// Highest skill level a pilot can reach.
        /// </summary>
        public int MaxSkillLevel = 10;

        /// <summary>
        /// Skill levels at which a pilot may take an ability, for primary abilities.
        /// </summary>
        public int PrimaryAbilityLevel = 5;
        public int SecondaryAbilityLevel = 8;

        /// <summary>
        /// How many primary abilities a pilot may hold (the secondary level allows one more).
        /// </summary>
        public int MaxPrimaryAbilities = 2;

        /// <summary>
        /// The abilities offered at each skill level (SimGameState.AbilityTree).
        /// </summary>
        public AbilityTreeEntry[] AbilityTree = new AbilityTreeEntry[0];
    }

    /// <summary>
    /// One ability offered at a level of a skill ("Gunnery", "Piloting", "Guts", "Tactics").
    /// </summary>
    [Serializable]
    public class AbilityTreeEntry
    {
        public string Skill;
        public int Level;
        public string AbilityDefID;
    }

    [Serializable]
    public class StoryConstantsDef
    {
        public string DefaultFullMechName = "Unknown 'Mech";
        public string DefaultMechPartName = "'Mech Part";
        public int DefaultMechPartMax = 3;

        /// <summary>
        /// Used names go back into the pool once they number this many times the unused ones.
        /// </summary>
        public int DiscardPileToActiveRatio = 2;
    }

    /// <summary>
    /// What a new career starts with.
    /// </summary>
    [Serializable]
    public class CareerStartConstantsDef
    {
        public string StartingSystem;
        public string CommanderPilotDef;
        public string[] StartingPilots = new string[0];
        public string[] StartingMechs = new string[0];
        public string[] StartingShops = new string[0];
        public string[] StartingCompanyTags = new string[0];
        public string[] StartingCommanderTags = new string[0];
        public string[] LifepathNodes = new string[0];
        public string[] NameLists = new string[0];
        public string[] Milestones = new string[0];
        public string[] Events = new string[0];
        public string[] CastDefs = new string[0];
        public string[] Conversations = new string[0];
    }

    [Serializable]
    public class FinanceConstantsDef
    {
        public int StartingFunds = 1000000;

        /// <summary>
        /// Work units the mech techs and the med bay pay off each day.
        /// </summary>
        public int MechTechPointsPerDay = 5;
        public int MedTechPointsPerDay = 5;

        /// <summary>
        /// Share of an item's cost the company gets when it sells it.
        /// </summary>
        public float ShopSellModifier = 0.5f;
    }

    /// <summary>
    /// The daily event roll, in percent.
    /// </summary>
    [Serializable]
    public class EventConstantsDef
    {
        public float EventChanceBase = 10f;
        public float EventChanceIncrement = 5f;
        public EventScope[] EventScopes = new EventScope[] { EventScope.Company, EventScope.Commander, EventScope.MechWarrior };
    }

    [Serializable]
    public class TravelConstantsDef
    {
        public float MaxJumpDistance = 30f;
        public int DaysPerJump = 5;
    }

    /// <summary>
    /// What mech-lab work orders cost: tech points (work the mech techs pay off by the day) and
    /// C-Bills, per armor or structure point and per component moved.
    /// </summary>
    [Serializable]
    public class MechLabConstantsDef
    {
        public int ArmorInstallTechPoints = 1;
        public int ArmorInstallCost = 100;
        public int StructureRepairTechPoints = 1;
        public int StructureRepairCost = 200;
        public int ComponentInstallTechPoints = 2;
        public int ComponentInstallCost = 1000;
    }

    /// <summary>
    /// Pilot advancement screen texts: what each skill's pips say while none is hovered.
    /// </summary>
    [Serializable]
    public class ProgressionConstantsDef
    {
        public string PilotingDefaultTooltip = string.Empty;
        public string GunneryDefaultTooltip = string.Empty;
        public string TacticsDefaultTooltip = string.Empty;
        public string GutsDefaultTooltip = string.Empty;
    }
}
