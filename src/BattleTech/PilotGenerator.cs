/*
 * Generates recruitable pilots and techs for the sim game. The constructor sorts lifepath nodes
 * into normal and advanced starting pools. GeneratePilots then either takes an unused ronin or
 * builds a pilot by walking a chain of lifepath nodes. In that walk, each node's result set adds
 * tags and skill points, each skill gain unlocks abilities through SetPilotAbilities, and a
 * weighted ending picks the next node. Names, callsigns, voices and portraits come from pools that
 * skip entries in the sim's discard piles until those piles grow too large against the active
 * pool.
 */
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
	public class PilotGenerator
	{
		/// <summary>
		/// Every lifepath node; next-node candidates are searched in this full list, not only in
		/// the starting pools.
		/// </summary>
		private List<LifepathNodeDef> lifepaths;

		/// <summary>
		/// Nodes tagged node_origin and node_advanced_origin respectively; GetStartingNode chooses
		/// between these two pools.
		/// </summary>
		private List<LifepathNodeDef> startingPaths;

		private List<LifepathNodeDef> advanceStartingPaths;

		private PilotNameGenerator pilotNameGenerator;

		private GenderedOptionsListDef mechWarriorPortraits;

		private GenderedOptionsListDef voiceList;

		private const string START_NODE = "node_origin";

		private const string ADVANCED_START_NODE = "node_advanced_origin";

		private SimGameState Sim;

		/// <summary>
		/// The order matches GenderWeights, so the weighted index maps straight to a gender.
		/// </summary>
		private static readonly Gender[] Genders = new Gender[3]
		{
			Gender.Female,
			Gender.Male,
			Gender.NonBinary
		};

		/// <summary>
		/// Built on first use in GetNameAndGender and cached for the life of this generator.
		/// </summary>
		private List<int> GenderWeights;

		/// <summary>
		/// Holds the bio text of the most recently generated pilot, which Report writes out.
		/// </summary>
		private StringBuilder sb = new StringBuilder();

		public PilotGenerator(SimGameState sim, List<LifepathNodeDef> paths, List<SimGameStringList> nameLists)
		{
			Sim = sim;
			lifepaths = paths;
			startingPaths = new List<LifepathNodeDef>();
			advanceStartingPaths = new List<LifepathNodeDef>();
			// A node lands in at most one starting pool: whichever origin tag comes first in its
			// tags decides. Nodes with neither tag stay only in lifepaths.
			for (int i = 0; i < lifepaths.Count; i++)
			{
				for (int j = 0; j < lifepaths[i].NodeTags.Count; j++)
				{
					if (lifepaths[i].NodeTags[j] == START_NODE)
					{
						j = lifepaths[i].NodeTags.Count;
						startingPaths.Add(lifepaths[i]);
						break;
					}
					if (lifepaths[i].NodeTags[j] == ADVANCED_START_NODE)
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
			if (GenderWeights == null)
			{
				GenderWeights = new List<int>(new int[3]
				{
					Sim.Constants.Pilot.FemaleGenerationWeight,
					Sim.Constants.Pilot.MaleGenerationWeight,
					Sim.Constants.Pilot.NonBinaryGenerationWeight
				});
			}
			// Picks index 0, 1 or 2 in proportion to the female, male and non-binary weights.
			int weightedResult = SimGameState.GetWeightedResult(GenderWeights, Sim.NetworkRandom.Float());
			gender = Genders[weightedResult];
			firstName = pilotNameGenerator.GetFirstName(gender);
			lastName = pilotNameGenerator.GetLastName();
		}

		/// <summary>
		/// For a non-positive count this returns null and leaves roninList null. Otherwise each
		/// slot holds either a ronin, added to roninList rather than to the returned list, or a
		/// generated pilot, so the two lists together hold numPilots entries.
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
			List<PilotDef> pilots = new List<PilotDef>();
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
					// With no ronin left, the chance drops to -1, below any non-negative roll, and
					// i-- reruns this slot so it gets a generated pilot instead.
					roninChance = -1f;
					i--;
					continue;
				}
				pilots.Add(GenerateRandomPilot(systemDifficulty));
			}
			return pilots;
		}

		/// <summary>
		/// Maps the four skill stat names; any other stat name gives NotSet, and the lifepath walk
		/// skips it.
		/// </summary>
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
			// Starting age is the minimum age plus a random offset; the Duration of each visited
			// node is added to it below.
			int age = Sim.Constants.Pilot.MinimumPilotAge + Sim.NetworkRandom.Int(1, Sim.Constants.Pilot.StartingAgeRange + 1);
			GetNameAndGender(out string firstName, out string lastName, out Gender gender);
			string callsign = null;
			List<string> allCallsigns = pilotNameGenerator.GetAllCallsigns();
			List<string> usedCallsigns = new List<string>();
			// Callsigns still in the sim's discard pile are moved aside so recent ones are not
			// picked.
			for (int index = allCallsigns.Count - 1; index >= 0; index--)
			{
				if (Sim.pilotGenCallsignDiscardPile.Contains(allCallsigns[index]))
				{
					usedCallsigns.Add(allCallsigns[index]);
					allCallsigns.RemoveAt(index);
				}
			}
			// Once the discarded callsigns reach the active count times DiscardPileToActiveRatio,
			// the pool is refilled and the pile cleared. With ratio 2, 8 discarded against 3
			// active gives 8 >= 6, so it resets. If every callsign is discarded, the active count
			// is 0, so the test passes and the pool refills.
			if (usedCallsigns.Count >= allCallsigns.Count * Sim.Constants.Story.DiscardPileToActiveRatio)
			{
				allCallsigns.AddRange(usedCallsigns);
				Sim.pilotGenCallsignDiscardPile.Clear();
			}
			Utilities.Shuffle(allCallsigns);
			callsign = allCallsigns[0];
			LifepathNodeDef startingNode = GetStartingNode(systemDifficulty);
			List<LifepathNodeDef> visitedNodes = new List<LifepathNodeDef>();
			// Scratch PilotDef with every skill at 1 that collects skill gains and abilities
			// during the walk; its results are copied into recruitDef at the end.
			PilotDef pilotDef = new PilotDef(new HumanDescriptionDef(), 1, 1, 1, 1, 1, 1, friendlyFire: false, 1, string.Empty, new List<string>(), AIPersonality.Undefined, 0, 0, 0);
			ZENVORIA.Collections.TagSet tagSet = new ZENVORIA.Collections.TagSet();
			List<EndingPair> endingPairs = new List<EndingPair>();
			List<SimGameEventResultSet> resultSets = new List<SimGameEventResultSet>();
			StatCollection statCollection = null;
			// Each pass applies one lifepath node and then picks its successor; the loop ends when
			// no successor is set.
			while (startingNode != null)
			{
				visitedNodes.Add(startingNode);
				age += startingNode.Duration;
				// One result set is chosen from the node's options. Its tag changes apply in
				// order, so a later removal can undo an earlier add.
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
						// Stat values are rounded to whole skill points, and every level crossed
						// gets its abilities. Base 3 with +2 calls SetPilotAbilities for levels 4
						// and 5; a zero or negative delta unlocks nothing.
						int skillDelta = Mathf.RoundToInt(singleValue);
						int baseSkill = pilotDef.GetBaseSkill(skillType);
						pilotDef.AddBaseSkill(skillType, skillDelta);
						for (int level = baseSkill + 1; level <= baseSkill + skillDelta; level++)
						{
							SetPilotAbilities(pilotDef, stat.name, level);
						}
					}
				}
				resultSets.Add(resultSet);
				List<LifepathNodeEnding> eligibleEndings = new List<LifepathNodeEnding>();
				// Ending requirements are checked against the tags and stats as they stand after
				// this node's results; an ending with no requirements is always eligible.
				statCollection = pilotDef.GetStats();
				for (int i = 0; i < startingNode.Endings.Length; i++)
				{
					RequirementDef requirements = startingNode.Endings[i].Requirements;
					if (requirements == null || SimGameState.MeetsRequirements(requirements.RequirementTags, requirements.ExclusionTags, requirements.RequirementComparisons, tagSet, statCollection))
					{
						eligibleEndings.Add(startingNode.Endings[i]);
					}
				}
				LifepathNodeDef currentNode = startingNode;
				startingNode = null;
				// With no eligible ending the walk ends here, and no ending is recorded for this
				// node.
				if (eligibleEndings.Count <= 0)
				{
					continue;
				}
				List<int> endingWeights = new List<int>();
				for (int j = 0; j < eligibleEndings.Count; j++)
				{
					endingWeights.Add(eligibleEndings[j].Weight);
				}
				int weightedResult = SimGameState.GetWeightedResult(endingWeights, Sim.NetworkRandom.Float());
				LifepathNodeEnding lifepathNodeEnding = eligibleEndings[weightedResult];
				EndingPair endingPair = default(EndingPair);
				endingPair.ending = lifepathNodeEnding;
				TagSet nextNodeTags = lifepathNodeEnding.NextNodeTags;
				// The early-end chance grows with age and is read as a percentage against a 0–100
				// roll. Age 30 with modifier 1.5 gives 45, so a roll under 45 stops the walk.
				// Nodes with ForceNode never end early this way.
				float earlyEndChance = age * Sim.Constants.Pilot.AgeEndingModifier;
				bool endsEarly = false;
				int roll = Sim.NetworkRandom.Int(0, 100);
				if (roll < earlyEndChance && !currentNode.ForceNode)
				{
					endsEarly = true;
				}
				// An ending flagged EndNode, or an early end, leaves startingNode null and
				// finishes the walk.
				if (!lifepathNodeEnding.EndNode && !endsEarly)
				{
					List<LifepathNodeDef> nextNodeCandidates = new List<LifepathNodeDef>();
					for (int k = 0; k < lifepaths.Count; k++)
					{
						// A candidate must carry every tag in NextNodeTags and meet its own
						// requirements; null NextNodeTags allows any node. The pick among
						// candidates is uniform.
						if (nextNodeTags != null && !lifepaths[k].NodeTags.ContainsAll(nextNodeTags))
						{
							continue;
						}
						RequirementDef nodeRequirements = lifepaths[k].Requirements;
						if (nodeRequirements != null)
						{
							if (!SimGameState.MeetsRequirements(nodeRequirements.RequirementTags, nodeRequirements.ExclusionTags, nodeRequirements.RequirementComparisons, tagSet, statCollection))
							{
								continue;
							}
						}
						nextNodeCandidates.Add(lifepaths[k]);
					}
					if (nextNodeCandidates.Count > 0)
					{
						LifepathNodeDef nextNode = nextNodeCandidates[Sim.NetworkRandom.Int(0, nextNodeCandidates.Count)];
						startingNode = nextNode;
						endingPair.nextNode = nextNode;
					}
					else
					{
						// When no node matches, the walk ends after logging the ending and node
						// IDs.
						Debug.LogWarning(string.Concat("Unable to find new node from ending: ", lifepathNodeEnding.Description.Id, " | ", currentNode.Description.Id));
					}
				}
				endingPairs.Add(endingPair);
			}
			// The bio lists each applied result set that has a name, in visiting order, as a bold
			// name followed by its details.
			sb = new StringBuilder();
			foreach (SimGameEventResultSet resultSet in resultSets)
			{
				if (resultSet.Description.Name != string.Empty)
				{
					sb.Append($"<b>{resultSet.Description.Name}:</b> {resultSet.Description.Details}\n\n");
				}
			}
			string id = GenerateID();
			// Non-binary pilots get a coin-flip female or male pool for voice and portrait only;
			// the description keeps the generated gender.
			Gender poolGender = gender;
			if (poolGender == Gender.NonBinary)
			{
				poolGender = ((!(Sim.NetworkRandom.Float() < 0.5f)) ? Gender.Female : Gender.Male);
			}
			string voiceTag = GenerateVoiceForGender(poolGender);
			HumanDescriptionDef descDef = new HumanDescriptionDef(id, callsign, firstName, lastName, callsign, gender, Faction.NoFaction, age, sb.ToString(), null);
			statCollection = pilotDef.GetStats();
			int spentXPPilot = GetSpentXPPilot(statCollection);
			// Portraits already worn by the commander or by any roster pilot are excluded from the
			// portrait pick.
			List<string> usedPortraitIds = new List<string>();
			if (Sim.Commander.pilotDef.PortraitSettings != null)
			{
				usedPortraitIds.Add(Sim.Commander.pilotDef.PortraitSettings.Description.Id);
			}
			foreach (Pilot pilot in Sim.PilotRoster)
			{
				if (pilot.pilotDef.PortraitSettings != null)
				{
					usedPortraitIds.Add(pilot.pilotDef.PortraitSettings.Description.Id);
				}
			}
			// The final def takes the walked skills, abilities and tags, the default max injuries,
			// and the XP those skill levels would have cost.
			PilotDef recruitDef = new PilotDef(descDef, pilotDef.BaseGunnery, pilotDef.BasePiloting, pilotDef.BaseGuts, pilotDef.BaseTactics, 0, Sim.CombatConstants.PilotingConstants.DefaultMaxInjuries, friendlyFire: false, 0, voiceTag, pilotDef.abilityDefNames, AIPersonality.Undefined, 0, tagSet, spentXPPilot)
			{
				DataManager = Sim.DataManager
			};
			// Rebuilds ability defs from abilityDefNames now that DataManager is set.
			recruitDef.ForceRefreshAbilityDefs();
			recruitDef.PortraitSettings = GetPortraitForGenderAndAge(poolGender, age, usedPortraitIds);
			// The callsign is discarded only after the pilot is built, so later picks skip it
			// until the pile resets.
			Sim.pilotGenCallsignDiscardPile.Add(recruitDef.Description.Callsign);
			return recruitDef;
		}

		/// <summary>
		/// Voices follow the same discard-pile rotation and reset rule as callsigns.
		/// </summary>
		private string GenerateVoiceForGender(Gender gender)
		{
			List<string> allOptionsForGender = voiceList.GetAllOptionsForGender(gender);
			List<string> usedVoices = new List<string>();
			for (int index = allOptionsForGender.Count - 1; index >= 0; index--)
			{
				if (Sim.pilotGenVoiceDiscardPile.Contains(allOptionsForGender[index]))
				{
					usedVoices.Add(allOptionsForGender[index]);
					allOptionsForGender.RemoveAt(index);
				}
			}
			if (usedVoices.Count >= allOptionsForGender.Count * Sim.Constants.Story.DiscardPileToActiveRatio)
			{
				allOptionsForGender.AddRange(usedVoices);
				Sim.pilotGenVoiceDiscardPile.Clear();
			}
			Utilities.Shuffle(allOptionsForGender);
			return allOptionsForGender[0];
		}

		private PortraitSettings GetPortraitForGenderAndAge(Gender gender, int age, List<string> blackListedIDs)
		{
			List<PortraitSettings> portraits = new List<PortraitSettings>();
			// The candidates are every PortraitSettings resource whose ID is not blacklisted.
			foreach (VersionManifestEntry entry in Sim.DataManager.ResourceLocator.AllEntriesOfResource(BattleTechResourceType.PortraitSettings))
			{
				if (!blackListedIDs.Contains(entry.Id))
				{
					portraits.Add(Sim.DataManager.PortraitSettings.Get(entry.Id));
				}
			}
			// The list is narrowed by gender and age. When nothing matches, a warning is logged
			// and the unfiltered non-blacklisted list is used instead.
			List<PortraitSettings> matchingPortraits = portraits.FindAll((PortraitSettings x) => (gender == Gender.NonBinary || x.Gender == gender) && x.MatchesAge(age));
			if (matchingPortraits != null && matchingPortraits.Count > 0)
			{
				portraits = matchingPortraits;
			}
			else
			{
				Debug.LogWarning($"Cannot find any portrait settings to match Gender {gender} and Age {age}");
			}
			List<PortraitSettings> usedPortraits = new List<PortraitSettings>();
			for (int index = portraits.Count - 1; index >= 0; index--)
			{
				if (Sim.pilotGenPortraitDiscardPile.Contains(portraits[index].Description.Id))
				{
					usedPortraits.Add(portraits[index]);
					portraits.RemoveAt(index);
				}
			}
			// Same discard-pile reset rule as for callsigns, counted after the gender and age
			// filter.
			if (usedPortraits.Count >= portraits.Count * Sim.Constants.Story.DiscardPileToActiveRatio)
			{
				portraits.AddRange(usedPortraits);
				Sim.pilotGenPortraitDiscardPile.Clear();
			}
			// The draw uses UnityEngine.Random rather than NetworkRandom, and the chosen portrait
			// is added to the portrait discard pile.
			PortraitSettings portraitSettings = portraits[UnityEngine.Random.Range(0, portraits.Count)];
			Sim.pilotGenPortraitDiscardPile.Add(portraitSettings.Description.Id);
			return portraitSettings;
		}

		/// <summary>
		/// Sums the XP cost of reaching each of the four skills' base levels.
		/// </summary>
		private int GetSpentXPPilot(StatCollection stats)
		{
			int spentXP = GetSpentXPPilot(stats.GetValue<int>("Gunnery"));
			spentXP += GetSpentXPPilot(stats.GetValue<int>("Piloting"));
			spentXP += GetSpentXPPilot(stats.GetValue<int>("Guts"));
			return spentXP + GetSpentXPPilot(stats.GetValue<int>("Tactics"));
		}

		private int GetSpentXPPilot(int baseLevel)
		{
			int spentXP = 0;
			// Costs are summed from baseLevel down to level 2, so level 1 or below costs nothing.
			// Base 4 costs GetLevelCost(4) + GetLevelCost(3) + GetLevelCost(2).
			for (int level = baseLevel; level > 1; level--)
			{
				spentXP += Sim.GetLevelCost(level);
			}
			return spentXP;
		}

		private LifepathNodeDef GetStartingNode(int systemDifficulty)
		{
			// The advanced chance rises linearly with difficulty: base 0.1 and step 0.05 at
			// difficulty 4 give 0.3, so a roll under 0.3 picks an advanced origin. The node is
			// then uniform within the chosen pool.
			float advancedPilotChance = Sim.Constants.Pilot.AdvancedPilotBaseChance;
			advancedPilotChance += systemDifficulty * Sim.Constants.Pilot.AdvancedPilotDifficultyStep;
			List<LifepathNodeDef> paths;
			if (advancedPilotChance > Sim.NetworkRandom.Float())
			{
				paths = advanceStartingPaths;
			}
			else
			{
				paths = startingPaths;
			}
			return paths[Sim.NetworkRandom.Int(0, paths.Count)];
		}

		public List<TechDef> GenerateTech(int numTechs, int systemDifficulty)
		{
			// Returns null, not an empty list, for a non-positive count.
			if (numTechs <= 0)
			{
				return null;
			}
			List<TechDef> techs = new List<TechDef>();
			for (int i = 0; i < numTechs; i++)
			{
				techs.Add(GenerateRandomTech(systemDifficulty));
			}
			return techs;
		}

		private void SetPilotAbilities(PilotDef pilot, string type, int value)
		{
			// The skill level becomes a 0-based index into AbilityTree[type], so level 1 maps to
			// index 0. Levels past the tree's depth, and unknown skill names, add nothing.
			value--;
			if (value < 0 || !Sim.AbilityTree.ContainsKey(type) || Sim.AbilityTree[type].Count <= value)
			{
				return;
			}
			List<AbilityDef> abilities = Sim.AbilityTree[type][value];
			pilot.DataManager = Sim.DataManager;
			// Refreshed before the checks so they run against the pilot's current ability defs,
			// and again afterwards so the newly added names take effect.
			pilot.ForceRefreshAbilityDefs();
			for (int i = 0; i < abilities.Count; i++)
			{
				if (Sim.CanPilotTakeAbility(pilot, abilities[i]))
				{
					pilot.abilityDefNames.Add(abilities[i].Description.Id);
				}
			}
			pilot.ForceRefreshAbilityDefs();
		}

		private TechDef GenerateRandomTech(int systemDifficulty)
		{
			GetNameAndGender(out string firstName, out string lastName, out Gender gender);
			string id = GenerateID();
			// Techs use the last name as their display name, a fixed age of 20 and the mercenary
			// faction.
			HumanDescriptionDef descDef = new HumanDescriptionDef(id, lastName, firstName, lastName, null, gender, Faction.AuriganMercenaries, 20, "Tech", string.Empty);
			int skillFudge = 0;
			PilotConstantsDef pilotConstants = Sim.Constants.Pilot;
			// The skill is the system difficulty shifted by DifficultySkillFudge random steps,
			// then clamped to the range SkillFloor to SkillCap.
			for (int i = 0; i < pilotConstants.DifficultySkillFudge; i++)
			{
				skillFudge += Sim.NetworkRandom.Int(-1, 2);
			}
			int skill = UnityEngine.Mathf.Clamp(systemDifficulty + skillFudge, pilotConstants.SkillFloor, pilotConstants.SkillCap);
			return new TechDef(descDef, skill);
		}

		private string GenerateID()
		{
			return $"PilotGen_{Sim.GenerateSimGameUID()}";
		}

		private void Report()
		{
			// Writes the last pilot's bio text to Pilots.txt under the streaming assets folder,
			// replacing any earlier file.
			File.WriteAllText(Application.streamingAssetsPath + "/Pilots.txt", sb.ToString());
		}
	}
}
