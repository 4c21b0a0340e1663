using BattleTech.Data;
using BattleTech.Portraits;
using ZENVORIA.Collections;
using Result_SimGameEvents;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace BattleTech
{
	/// <summary>
	/// Rolls recruits by walking a graph of lifepath nodes from an origin node; each node adds
	/// years to the age and applies one result set that can change tags, skills and abilities. Also
	/// rolls technicians.
	/// </summary>
	public class PilotGenerator
	{
		private List<LifepathNodeDef> lifepaths;

		private List<LifepathNodeDef> startingPaths;

		private List<LifepathNodeDef> advanceStartingPaths;

		private PilotNameGenerator pilotNameGenerator;

		private GenderedOptionsListDef mechWarriorPortraits;

		private GenderedOptionsListDef voiceList;

		private const string START_NODE = "node_origin";

		private const string ADVANCED_START_NODE = "node_advanced_origin";

		private SimGameState Sim;

		private static readonly Gender[] Genders = new Gender[3]
		{
			Gender.Female,
			Gender.Male,
			Gender.NonBinary
		};

		private List<int> GenderWeights;

		private StringBuilder sb = new StringBuilder();

		public PilotGenerator(SimGameState sim, List<LifepathNodeDef> paths, List<SimGameStringList> nameLists)
		{
			Sim = sim;
			lifepaths = paths;
			startingPaths = new List<LifepathNodeDef>();
			advanceStartingPaths = new List<LifepathNodeDef>();
			// Each node goes into at most one start list, chosen by whichever origin tag comes
			// first in its tags.
			for (int i = 0; i < lifepaths.Count; i++)
			{
				for (int j = 0; j < lifepaths[i].NodeTags.Count; j++)
				{
					if (lifepaths[i].NodeTags[j] == "node_origin")
					{
						j = lifepaths[i].NodeTags.Count;
						startingPaths.Add(lifepaths[i]);
						break;
					}
					if (lifepaths[i].NodeTags[j] == "node_advanced_origin")
					{
						j = lifepaths[i].NodeTags.Count;
						advanceStartingPaths.Add(lifepaths[i]);
						break;
					}
				}
			}
			pilotNameGenerator = new PilotNameGenerator();
			mechWarriorPortraits = Sim.DataManager.GenderedOptionsListDefs.Get(Sim.Constants.Pilot.PilotPortraits);
			voiceList = Sim.DataManager.GenderedOptionsListDefs.Get(Sim.Constants.Pilot.PilotVoices);
		}

		private void GetNameAndGender(out string firstName, out string lastName, out Gender gender)
		{
			// Built once and cached, so later changes to the weight constants are not seen. The
			// order must match Genders, because the weighted index picks from that array.
			if (GenderWeights == null)
			{
				GenderWeights = new List<int>(new int[3]
				{
					Sim.Constants.Pilot.FemaleGenerationWeight,
					Sim.Constants.Pilot.MaleGenerationWeight,
					Sim.Constants.Pilot.NonBinaryGenerationWeight
				});
			}
			int weightedResult = SimGameState.GetWeightedResult(GenderWeights, Sim.NetworkRandom.Float());
			gender = Genders[weightedResult];
			firstName = pilotNameGenerator.GetFirstName(gender);
			lastName = pilotNameGenerator.GetLastName();
		}

		/// <summary>
		/// Returns null, with a null roninList, when numPilots is zero or less. Ronin go only into
		/// roninList, so the two lists together hold numPilots entries.
		/// </summary>
		public List<PilotDef> GeneratePilots(int numPilots, int systemDifficulty, float roninChance, out List<PilotDef> roninList)
		{
			roninList = null;
			if (numPilots <= 0)
			{
				return null;
			}
			roninList = new List<PilotDef>();
			roninChance = Mathf.Clamp01(roninChance);
			List<PilotDef> list = new List<PilotDef>();
			for (int i = 0; i < numPilots; i++)
			{
				if (Sim.NetworkRandom.Float() <= roninChance)
				{
					PilotDef unusedRonin = Sim.GetUnusedRonin();
					if (unusedRonin != null)
					{
						roninList.Add(unusedRonin);
						continue;
					}
					// With no unused ronin left, this pushes the chance below zero so later slots
					// stop trying ronin. The i-- retries this slot so the total count is kept.
					roninChance = -1f;
					i--;
					continue;
				}
				list.Add(GenerateRandomPilot(systemDifficulty));
			}
			return list;
		}

		private SkillType SkillStringToType(string s)
		{
			switch (s)
			{
			case "Gunnery":
				return SkillType.Gunnery;
			case "Guts":
				return SkillType.Guts;
			case "Tactics":
				return SkillType.Tactics;
			case "Piloting":
				return SkillType.Piloting;
			default:
				return SkillType.NotSet;
			}
		}

		private PilotDef GenerateRandomPilot(int systemDifficulty)
		{
			// Int's upper bound is exclusive, as the index picks below rely on, so this adds
			// 1..StartingAgeRange. For example, 18 and 5 give 19–23 before node durations are
			// added.
			int num = Sim.Constants.Pilot.MinimumPilotAge + Sim.NetworkRandom.Int(1, Sim.Constants.Pilot.StartingAgeRange + 1);
			GetNameAndGender(out string firstName, out string lastName, out Gender gender);
			string text = null;
			List<string> allCallsigns = pilotNameGenerator.GetAllCallsigns();
			List<string> list = new List<string>();
			// Callsigns already used are set aside. The loop runs backwards so RemoveAt does not
			// skip entries.
			for (int num2 = allCallsigns.Count - 1; num2 >= 0; num2--)
			{
				if (Sim.pilotGenCallsignDiscardPile.Contains(allCallsigns[num2]))
				{
					list.Add(allCallsigns[num2]);
					allCallsigns.RemoveAt(num2);
				}
			}
			// The used callsigns are put back once they reach ratio × remaining. For example,
			// ratio 2 with 10 left recycles at 20. If every callsign is used, 0 >= 0 recycles them
			// all, so [0] exists unless the list itself is empty.
			if (list.Count >= allCallsigns.Count * Sim.Constants.Story.DiscardPileToActiveRatio)
			{
				allCallsigns.AddRange(list);
				Sim.pilotGenCallsignDiscardPile.Clear();
			}
			Utilities.Shuffle(allCallsigns);
			text = allCallsigns[0];
			LifepathNodeDef startingNode = GetStartingNode(systemDifficulty);
			List<LifepathNodeDef> list2 = new List<LifepathNodeDef>();
			// Scratch def that gathers skills and abilities, starting each skill at 1. Its values
			// are copied into the real def below.
			PilotDef pilotDef = new PilotDef(new HumanDescriptionDef(), 1, 1, 1, 1, 1, 1, friendlyFire: false, 1, string.Empty, new List<string>(), AIPersonality.Undefined, 0, 0, 0);
			ZENVORIA.Collections.TagSet tagSet = new ZENVORIA.Collections.TagSet();
			List<EndingPair> list3 = new List<EndingPair>();
			List<SimGameEventResultSet> list4 = new List<SimGameEventResultSet>();
			StatCollection statCollection = null;
			while (startingNode != null)
			{
				list2.Add(startingNode);
				num += startingNode.Duration;
				SimGameEventResultSet resultSet = Sim.GetResultSet(startingNode.ResultSets);
				foreach (SimGameEventResult result in resultSet.Results)
				{
					if (result.AddedTags != null)
					{
						tagSet.AddRange(result.AddedTags);
					}
					if (result.RemovedTags != null)
					{
						tagSet.RemoveRange(result.RemovedTags);
					}
					if (result.Stats == null)
					{
						continue;
					}
					foreach (SimGameStat stat in result.Stats)
					{
						float singleValue = stat.ToSingle();
						SkillType skillType = SkillStringToType(stat.name);
						if (skillType == SkillType.NotSet)
						{
							continue;
						}
						// Every level newly reached, base+1 through base+delta, grants that
						// level's abilities. A zero or negative delta grants none.
						int num3 = Mathf.RoundToInt(singleValue);
						int baseSkill = pilotDef.GetBaseSkill(skillType);
						pilotDef.AddBaseSkill(skillType, num3);
						for (int num4 = baseSkill + 1; num4 <= baseSkill + num3; num4++)
						{
							SetPilotAbilities(pilotDef, stat.name, num4);
						}
					}
				}
				list4.Add(resultSet);
				List<LifepathNodeEnding> list5 = new List<LifepathNodeEnding>();
				// Taken after this node's results so that the ending requirements see the updated
				// skills.
				statCollection = pilotDef.GetStats();
				for (int i = 0; i < startingNode.Endings.Length; i++)
				{
					RequirementDef requirements = startingNode.Endings[i].Requirements;
					if (requirements == null || SimGameState.MeetsRequirements(requirements.RequirementTags, requirements.ExclusionTags, requirements.RequirementComparisons, tagSet, statCollection))
					{
						list5.Add(startingNode.Endings[i]);
					}
				}
				LifepathNodeDef currentNode = startingNode;
				startingNode = null;
				// No eligible ending ends the path here. startingNode is already null, so the loop
				// exits, and no EndingPair is recorded.
				if (list5.Count <= 0)
				{
					continue;
				}
				List<int> list6 = new List<int>();
				for (int j = 0; j < list5.Count; j++)
				{
					list6.Add(list5[j].Weight);
				}
				int weightedResult = SimGameState.GetWeightedResult(list6, Sim.NetworkRandom.Float());
				LifepathNodeEnding lifepathNodeEnding = list5[weightedResult];
				EndingPair endingPair = default(EndingPair);
				endingPair.ending = lifepathNodeEnding;
				TagSet nextNodeTags = lifepathNodeEnding.NextNodeTags;
				// The chance of stopping early grows with age. For example, age 30 with modifier
				// 1.5 gives 45 against a 0–99 roll. ForceNode nodes never stop early.
				float num5 = (float)num * Sim.Constants.Pilot.AgeEndingModifier;
				bool flag = false;
				int num6 = Sim.NetworkRandom.Int(0, 100);
				if ((float)num6 < num5 && !currentNode.ForceNode)
				{
					flag = true;
				}
				if (!lifepathNodeEnding.EndNode && !flag)
				{
					List<LifepathNodeDef> list7 = new List<LifepathNodeDef>();
					for (int k = 0; k < lifepaths.Count; k++)
					{
						// Null NextNodeTags lets every node pass the tag check.
						if (nextNodeTags != null && !lifepaths[k].NodeTags.ContainsAll(nextNodeTags))
						{
							continue;
						}
						RequirementDef requirements2 = lifepaths[k].Requirements;
						if (requirements2 != null)
						{
							TagSet requirementTags = requirements2.RequirementTags;
							TagSet exclusionTags = requirements2.ExclusionTags;
							List<ComparisonDef> requirementComparisons = requirements2.RequirementComparisons;
							TagSet requirementTags2 = tagSet;
							if (!SimGameState.MeetsRequirements(requirementTags, exclusionTags, requirementComparisons, requirementTags2, statCollection))
							{
								continue;
							}
						}
						list7.Add(lifepaths[k]);
					}
					if (list7.Count > 0)
					{
						LifepathNodeDef lifepathNodeDef = list7[Sim.NetworkRandom.Int(0, list7.Count)];
						startingNode = lifepathNodeDef;
						endingPair.nextNode = lifepathNodeDef;
					}
					else
					{
						Debug.LogWarning(string.Concat("Unable to find new node from ending: ", lifepathNodeEnding.Description.Id, " | ", currentNode.Description.Id));
					}
				}
				list3.Add(endingPair);
			}
			// The biography holds one paragraph per named result set, in path order. sb is
			// replaced for each pilot, so it holds only the latest one.
			sb = new StringBuilder();
			foreach (SimGameEventResultSet item in list4)
			{
				if (item.Description.Name != string.Empty)
				{
					sb.Append($"<b>{item.Description.Name}:</b> {item.Description.Details}\n\n");
				}
			}
			string id = GenerateID();
			Gender gender2 = gender;
			// The voice and portrait pools are drawn for Male or Female, so a NonBinary pilot gets
			// one of these at 50/50. The description keeps the rolled gender.
			if (gender2 == Gender.NonBinary)
			{
				float num7 = Sim.NetworkRandom.Float();
				gender2 = ((!(num7 < 0.5f)) ? Gender.Female : Gender.Male);
			}
			string voiceTag = GenerateVoiceForGender(gender2);
			HumanDescriptionDef descDef = new HumanDescriptionDef(id, text, firstName, lastName, text, gender, Faction.NoFaction, num, sb.ToString(), null);
			statCollection = pilotDef.GetStats();
			int spentXPPilot = GetSpentXPPilot(statCollection);
			// Portraits already worn by the commander or roster pilots are excluded.
			List<string> list8 = new List<string>();
			if (Sim.Commander.pilotDef.PortraitSettings != null)
			{
				list8.Add(Sim.Commander.pilotDef.PortraitSettings.Description.Id);
			}
			foreach (Pilot pilot in Sim.PilotRoster)
			{
				if (pilot.pilotDef.PortraitSettings != null)
				{
					list8.Add(pilot.pilotDef.PortraitSettings.Description.Id);
				}
			}
			PilotDef pilotDef2 = new PilotDef(descDef, pilotDef.BaseGunnery, pilotDef.BasePiloting, pilotDef.BaseGuts, pilotDef.BaseTactics, 0, Sim.CombatConstants.PilotingConstants.DefaultMaxInjuries, friendlyFire: false, 0, voiceTag, pilotDef.abilityDefNames, AIPersonality.Undefined, 0, tagSet, spentXPPilot)
			{
				DataManager = Sim.DataManager
			};
			pilotDef2.ForceRefreshAbilityDefs();
			pilotDef2.PortraitSettings = GetPortraitForGenderAndAge(gender2, num, list8);
			// The chosen callsign is set aside so later recruits avoid it until the pile is
			// recycled.
			Sim.pilotGenCallsignDiscardPile.Add(pilotDef2.Description.Callsign);
			return pilotDef2;
		}

		private string GenerateVoiceForGender(Gender gender)
		{
			List<string> allOptionsForGender = voiceList.GetAllOptionsForGender(gender);
			List<string> list = new List<string>();
			for (int num = allOptionsForGender.Count - 1; num >= 0; num--)
			{
				if (Sim.pilotGenVoiceDiscardPile.Contains(allOptionsForGender[num]))
				{
					list.Add(allOptionsForGender[num]);
					allOptionsForGender.RemoveAt(num);
				}
			}
			// Same recycling rule as for callsigns. An empty active list always triggers it.
			if (list.Count >= allOptionsForGender.Count * Sim.Constants.Story.DiscardPileToActiveRatio)
			{
				allOptionsForGender.AddRange(list);
				Sim.pilotGenVoiceDiscardPile.Clear();
			}
			Utilities.Shuffle(allOptionsForGender);
			return allOptionsForGender[0];
		}

		private PortraitSettings GetPortraitForGenderAndAge(Gender gender, int age, List<string> blackListedIDs)
		{
			List<PortraitSettings> list = new List<PortraitSettings>();
			foreach (VersionManifestEntry item in Sim.DataManager.ResourceLocator.AllEntriesOfResource(BattleTechResourceType.PortraitSettings))
			{
				if (!blackListedIDs.Contains(item.Id))
				{
					list.Add(Sim.DataManager.PortraitSettings.Get(item.Id));
				}
			}
			// When nothing matches both gender and age, all portraits not excluded stay eligible.
			List<PortraitSettings> list2 = list.FindAll((PortraitSettings x) => (gender == Gender.NonBinary || x.Gender == gender) && x.MatchesAge(age));
			if (list2 != null && list2.Count > 0)
			{
				list = list2;
			}
			else
			{
				Debug.LogWarning($"Cannot find any portrait settings to match Gender {gender} and Age {age}");
			}
			List<PortraitSettings> list3 = new List<PortraitSettings>();
			for (int num = list.Count - 1; num >= 0; num--)
			{
				if (Sim.pilotGenPortraitDiscardPile.Contains(list[num].Description.Id))
				{
					list3.Add(list[num]);
					list.RemoveAt(num);
				}
			}
			// Same recycling rule as for callsigns and voices.
			if (list3.Count >= list.Count * Sim.Constants.Story.DiscardPileToActiveRatio)
			{
				list.AddRange(list3);
				Sim.pilotGenPortraitDiscardPile.Clear();
			}
			PortraitSettings portraitSettings = list[UnityEngine.Random.Range(0, list.Count)];
			Sim.pilotGenPortraitDiscardPile.Add(portraitSettings.Description.Id);
			return portraitSettings;
		}

		private int GetSpentXPPilot(StatCollection stats)
		{
			int num = GetSpentXPPilot(stats.GetValue<int>("Gunnery"));
			num += GetSpentXPPilot(stats.GetValue<int>("Piloting"));
			num += GetSpentXPPilot(stats.GetValue<int>("Guts"));
			return num + GetSpentXPPilot(stats.GetValue<int>("Tactics"));
		}

		/// <summary>
		/// Level 1 is free. Level 4 costs GetLevelCost(4) + (3) + (2).
		/// </summary>
		private int GetSpentXPPilot(int baseLevel)
		{
			int num = 0;
			for (int num2 = baseLevel; num2 > 1; num2--)
			{
				num += Sim.GetLevelCost(num2);
			}
			return num;
		}

		private LifepathNodeDef GetStartingNode(int systemDifficulty)
		{
			float advancedPilotBaseChance = Sim.Constants.Pilot.AdvancedPilotBaseChance;
			// For example, base 0.1, step 0.05 and difficulty 3 give a 0.25 chance of an advanced
			// origin. The chosen list must not be empty.
			advancedPilotBaseChance += (float)systemDifficulty * Sim.Constants.Pilot.AdvancedPilotDifficultyStep;
			List<LifepathNodeDef> list;
			if (advancedPilotBaseChance > Sim.NetworkRandom.Float())
			{
				list = advanceStartingPaths;
			}
			else
			{
				list = startingPaths;
			}
			return list[Sim.NetworkRandom.Int(0, list.Count)];
		}

		public List<TechDef> GenerateTech(int numTechs, int systemDifficulty)
		{
			if (numTechs <= 0)
			{
				return null;
			}
			List<TechDef> list = new List<TechDef>();
			for (int i = 0; i < numTechs; i++)
			{
				list.Add(GenerateRandomTech(systemDifficulty));
			}
			return list;
		}

		private void SetPilotAbilities(PilotDef pilot, string type, int value)
		{
			// value is a 1-based skill level, and AbilityTree rows are indexed from 0.
			value--;
			if (value < 0 || !Sim.AbilityTree.ContainsKey(type) || Sim.AbilityTree[type].Count <= value)
			{
				return;
			}
			List<AbilityDef> list = Sim.AbilityTree[type][value];
			pilot.DataManager = Sim.DataManager;
			// Refreshed so CanPilotTakeAbility sees abilities added at earlier levels.
			pilot.ForceRefreshAbilityDefs();
			for (int i = 0; i < list.Count; i++)
			{
				if (Sim.CanPilotTakeAbility(pilot, list[i]))
				{
					pilot.abilityDefNames.Add(list[i].Description.Id);
				}
			}
			pilot.ForceRefreshAbilityDefs();
		}

		private TechDef GenerateRandomTech(int systemDifficulty)
		{
			GetNameAndGender(out string firstName, out string lastName, out Gender gender);
			string id = GenerateID();
			HumanDescriptionDef descDef = new HumanDescriptionDef(id, lastName, firstName, lastName, null, gender, Faction.AuriganMercenaries, 20, "Tech", string.Empty);
			int a = 0;
			PilotConstantsDef pilot = Sim.Constants.Pilot;
			// Each roll adds -1, 0 or 1. For example, difficulty 5 with fudge 3 gives 2..8 before
			// the clamp to SkillFloor..SkillCap.
			for (int i = 0; i < pilot.DifficultySkillFudge; i++)
			{
				int b = Sim.NetworkRandom.Int(-1, 2);
				a += b;
			}
			int skill = UnityEngine.Mathf.Clamp(systemDifficulty + a, pilot.SkillFloor, pilot.SkillCap);
			return new TechDef(descDef, skill);
		}

		private string GenerateID()
		{
			return $"PilotGen_{Sim.GenerateSimGameUID()}";
		}

		private void Report()
		{
			File.WriteAllText(Application.streamingAssetsPath + "/Pilots.txt", sb.ToString());
		}
	}
}
