/*
 * Shows a pilot's four skills (Piloting, Gunnery, Tactics, Guts) as rows of ten pips with values,
 * unspent XP and trait text, and lets the user stage skill purchases before they are applied.
 * Initialize must run first, since it fills the per-skill lookup dictionaries and wires each pip's
 * callbacks. SetPilot with setBasePilot true fixes the baseline pilot and clears staged upgrades.
 * Pip clicks go through OnValueClick to SetTempPilotSkill, which builds a temporary Pilot and
 * passes it back through SetPilot without replacing the baseline, so any value that differs from
 * the baseline is drawn in the modified color. Lowering a skill rebuilds from the baseline by
 * replaying the remaining staged upgrades in ForceResetCharacter.
 */
using BattleTech.TMProExtensions;
using BattleTech.UI.TMProWrapper;
using Localize;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace BattleTech.UI
{
	public class SGBarracksAdvancementPanel : MonoBehaviour
	{
		
		[SerializeField]
		private TextMeshProUGUI experienceText;

		[SerializeField]
		private UIColorRef standardValueColor;

		[SerializeField]
		private UIColorRef modifiedValueColor;

		[SerializeField]
		private TextMeshProUGUI pilotValue;

		[SerializeField]
		private List<SGBarracksSkillPip> pilotPips;

		[SerializeField]
		private TextMeshProUGUI pilotAbilities;

		[SerializeField]
		private TextMeshProUGUI gunValue;

		[SerializeField]
		private List<SGBarracksSkillPip> gunPips;

		[SerializeField]
		private TextMeshProUGUI gunAbilities;

		[SerializeField]
		private TextMeshProUGUI tacValue;

		[SerializeField]
		private List<SGBarracksSkillPip> tacPips;

		[SerializeField]
		private TextMeshProUGUI tacAbilities;

		[SerializeField]
		private TextMeshProUGUI gutValue;

		[SerializeField]
		private List<SGBarracksSkillPip> gutPips;

		[SerializeField]
		private TextMeshProUGUI gutAbilities;

		private int valRemaining;

		private Pilot original;

		private SimGameState simState;

		/// <summary>
		/// Pilot the comparisons are made against; it is replaced only by SetPilot with
		/// setBasePilot true.
		/// </summary>
		private Pilot basePilot;

		/// <summary>
		/// Pilot currently displayed, either the baseline or a temporary pilot carrying staged
		/// upgrades.
		/// </summary>
		private Pilot curPilot;

		private UnityAction<Pilot> OnValueChangeCB;

		/// <summary>
		/// Per skill, traits visible from level 1 up to the baseline level, keyed by string;
		/// rebuilt on every SetPilot.
		/// </summary>
		private Dictionary<SkillType, Dictionary<string, AbilityDef>> visibleTraits = new Dictionary<SkillType, Dictionary<string, AbilityDef>>();

		private Dictionary<string, int> curHoverValue;

		/// <summary>
		/// Maps a skill name to the text field that shows its trait description.
		/// </summary>
		private Dictionary<string, TextMeshProUGUI> hoverText;

		private Dictionary<string, string> defaultHoverText;

		/// <summary>
		/// Maps "type|level" to (type, level) for each staged purchase; insertion order is kept so
		/// ForceResetCharacter replays purchases in the order they were made.
		/// </summary>
		private OrderedDictionary upgradedSkills = new OrderedDictionary();

		/// <summary>
		/// Primary abilities gained through staged purchases; cleared only when a new baseline is
		/// set, and refilled during replay.
		/// </summary>
		private List<AbilityDef> upgradedPrimarySkills = new List<AbilityDef>();

		public void Initialize(SimGameState state, UnityAction<Pilot> valueChangeCB)
		{
			simState = state;
			curHoverValue = new Dictionary<string, int>();
			hoverText = new Dictionary<string, TextMeshProUGUI>();
			defaultHoverText = new Dictionary<string, string>();
			curHoverValue["Piloting"] = -1;
			hoverText["Piloting"] = pilotAbilities;
			defaultHoverText["Piloting"] = state.Constants.Progression.PilotingDefaultTooltip;
			curHoverValue["Gunnery"] = -1;
			hoverText["Gunnery"] = gunAbilities;
			defaultHoverText["Gunnery"] = state.Constants.Progression.GunneryDefaultTooltip;
			curHoverValue["Tactics"] = -1;
			hoverText["Tactics"] = tacAbilities;
			defaultHoverText["Tactics"] = state.Constants.Progression.TacticsDefaultTooltip;
			curHoverValue["Guts"] = -1;
			hoverText["Guts"] = gutAbilities;
			defaultHoverText["Guts"] = state.Constants.Progression.GutsDefaultTooltip;
			// Per skill, records whether a lower level already had a primary ability. The pip
			// receives the value from before its own level is added, so if levels 4 and 7 carry
			// primary abilities, pip 4 gets false and pip 7 gets true.
			bool[] skillHasExcessAbilities = new bool[4];
			// Pip index i is the zero-based level index, so each pip list must hold at least ten
			// entries.
			for (int i = 0; i < 10; i++)
			{
				AbilityDef ability = null;
				bool hasAbility = this.PilotingHasAbility(i, out ability);
				pilotPips[i].Initialize("Piloting", i, state.GetLevelCost(i), hasAbility, new UnityAction<string, int>(this.OnValueClick), new UnityAction<string, int>(this.OnPipHoverEnter), new UnityAction<string, int>(this.OnPipHoverExit), ability,
					skillHasExcessAbilities[0]);
				skillHasExcessAbilities[0] |= (ability != null);
				hasAbility = this.GunneryHasAbility(i, out ability);
				gunPips[i].Initialize("Gunnery", i, state.GetLevelCost(i), hasAbility, new UnityAction<string, int>(this.OnValueClick), new UnityAction<string, int>(this.OnPipHoverEnter), new UnityAction<string, int>(this.OnPipHoverExit), ability,
					skillHasExcessAbilities[1]);
				skillHasExcessAbilities[1] |= (ability != null);
				hasAbility = this.TacticsHasAbility(i, out ability);
				tacPips[i].Initialize("Tactics", i, state.GetLevelCost(i), hasAbility, new UnityAction<string, int>(this.OnValueClick), new UnityAction<string, int>(this.OnPipHoverEnter), new UnityAction<string, int>(this.OnPipHoverExit), ability,
					skillHasExcessAbilities[2]);
				skillHasExcessAbilities[2] |= (ability != null);
				hasAbility = this.GutsHasAbility(i, out ability);
				gutPips[i].Initialize("Guts", i, state.GetLevelCost(i), hasAbility, new UnityAction<string, int>(this.OnValueClick), new UnityAction<string, int>(this.OnPipHoverEnter), new UnityAction<string, int>(this.OnPipHoverExit), ability,
					skillHasExcessAbilities[3]);
				skillHasExcessAbilities[3] |= (ability != null);
			}
			OnValueChangeCB = valueChangeCB;
		}

		/// <summary>
		/// Returns true when the tree has any ability at this level, and outputs the first primary
		/// one; the result can be true with a null ability when none of them is primary.
		/// </summary>
		private bool BaseHasAbility(string val, int idx, out AbilityDef coreAbility)
		{
			List<AbilityDef> abilities = simState.GetAbilityDefFromTree(val, idx);
			bool hasAbility = abilities != null && abilities.Count > 0;
			coreAbility = null;
			if (hasAbility)
			{
				for(int abilityIdx = 0; abilityIdx < abilities.Count; abilityIdx++)
                {
					if (abilities[abilityIdx].IsPrimaryAbility)
                    {
						coreAbility = abilities[abilityIdx];
						break;
                    }
                }
			}
			return hasAbility;
		}

		private bool PilotingHasAbility(int i, out AbilityDef coreAbility)
		{
			return this.BaseHasAbility("Piloting", i, out coreAbility);
		}

		private bool GunneryHasAbility(int i, out AbilityDef coreAbility)
		{
			return this.BaseHasAbility("Gunnery", i, out coreAbility);
		}

		private bool TacticsHasAbility(int i, out AbilityDef coreAbility)
		{
			return this.BaseHasAbility("Tactics", i, out coreAbility);
		}

		private bool GutsHasAbility(int i, out AbilityDef coreAbility)
		{
			return this.BaseHasAbility("Guts", i, out coreAbility);
		}

		/// <summary>
		/// A value that differs from the baseline value gets the modified color; an unchanged value
		/// gets the standard color.
		/// </summary>
		private void SetValueAndColor(TextMeshProUGUI txt, int newVal, int oldVal)
		{
			bool isModified = newVal != oldVal;
			txt.text = newVal.ToString();
			txt.color = (!isModified) ? standardValueColor.color : modifiedValueColor.color;
		}

		public bool IsCurPilotModified()
        {
			// True when the shown pilot does not compare equal to the baseline; every staged
			// purchase produces a new Pilot in SetTempPilotSkill.
			return !(basePilot == curPilot);
        }

		public void SetPilot(Pilot p, bool setBasePilot = true)
		{
			// Staged pilots pass false here so the baseline and the staged purchase lists survive.
			if (setBasePilot)
			{
				upgradedSkills = new OrderedDictionary();
				upgradedPrimarySkills.Clear();
				basePilot = p;
			}
			curPilot = p;
			valRemaining = p.UnspentXP;
			SetValueAndColor(experienceText, valRemaining, basePilot.UnspentXP);
			bool isLocked = p.pilotDef.IsExperienceLocked;
			SetValueAndColor(pilotValue, p.Piloting, basePilot.Piloting);
			SetValueAndColor(gunValue, p.Gunnery, basePilot.Gunnery);
			SetValueAndColor(gutValue, p.Guts, basePilot.Guts);
			SetValueAndColor(tacValue, p.Tactics, basePilot.Tactics);
			for (int i = 0; i < 10; i++)
			{
				// A pip is flagged as needing XP only when the level costs more than the unspent
				// XP and the pilot does not already have it (i >= skill). Example: Gunnery 4 with
				// 300 XP and a level-5 cost of 500 flags pip 5, while pip 2 is never flagged.
				bool cantAfford = p.UnspentXP < simState.GetLevelCost(i);
				SetPips(pilotPips, basePilot.Piloting, p.Piloting, i, cantAfford && p.Piloting - 1 < i, isLocked);
				SetPips(gunPips, basePilot.Gunnery, p.Gunnery, i, cantAfford && p.Gunnery - 1 < i, isLocked);
				SetPips(tacPips, basePilot.Tactics, p.Tactics, i, cantAfford && p.Tactics - 1 < i, isLocked);
				SetPips(gutPips, basePilot.Guts, p.Guts, i, cantAfford && p.Guts - 1 < i, isLocked);
			}
			visibleTraits.Clear();
			visibleTraits.Add(SkillType.Gunnery, simState.GetAllVisibleTraitsByLevel(SkillType.Gunnery, basePilot.Gunnery, 1));
			visibleTraits.Add(SkillType.Guts, simState.GetAllVisibleTraitsByLevel(SkillType.Guts, basePilot.Guts, 1));
			visibleTraits.Add(SkillType.Piloting, simState.GetAllVisibleTraitsByLevel(SkillType.Piloting, basePilot.Piloting, 1));
			visibleTraits.Add(SkillType.Tactics, simState.GetAllVisibleTraitsByLevel(SkillType.Tactics, basePilot.Tactics, 1));
			List<AbilityDef> subList = new List<AbilityDef>();
			// Traits from baseline+1 up to the current level are drawn in the modified color and
			// replace baseline traits of the same Type.
			if (p.Gunnery > basePilot.Gunnery)
			{
                subList.AddRange(simState.GetAllVisibleTraitsByLevel(SkillType.Gunnery, p.Gunnery, basePilot.Gunnery + 1).Values);
			}
            hoverText["Gunnery"].text = this.GetAbilityTraitDescription("Gunnery", visibleTraits[SkillType.Gunnery], subList);
			subList.Clear();
			if (p.Guts > basePilot.Guts)
			{
				subList.AddRange(simState.GetAllVisibleTraitsByLevel(SkillType.Guts, p.Guts, basePilot.Guts + 1).Values);
			}
			hoverText["Guts"].text = this.GetAbilityTraitDescription("Guts", visibleTraits[SkillType.Guts], subList);
			subList.Clear();
			if (p.Piloting > basePilot.Piloting)
			{
				subList.AddRange(simState.GetAllVisibleTraitsByLevel(SkillType.Piloting, p.Piloting, basePilot.Piloting + 1).Values);
			}
			hoverText["Piloting"].text = this.GetAbilityTraitDescription("Piloting", visibleTraits[SkillType.Piloting], subList);
			subList.Clear();
			if (p.Tactics > basePilot.Tactics)
			{
				subList.AddRange(simState.GetAllVisibleTraitsByLevel(SkillType.Tactics, p.Tactics, basePilot.Tactics + 1).Values);
			}
			hoverText["Tactics"].text = this.GetAbilityTraitDescription("Tactics", visibleTraits[SkillType.Tactics], subList);
			// The layout is rebuilt only when the baseline changes and the panel is active.
			if (setBasePilot && base.isActiveAndEnabled)
			{
				this.RefreshPanel();
			}
		}

		private void SetPips(List<SGBarracksSkillPip> pips, int originalSkill, int curSkill, int idx, bool needsXP, bool isLocked)
		{
			// With baseline 3 and current 5, pips 0-2 are Purchased, pips 3-4 are Selected, and
			// pips 5 and above are Unselected.
			SGBarracksSkillPip.PurchaseState state = SGBarracksSkillPip.PurchaseState.Unselected;
			if (originalSkill > idx)
			{
				state = SGBarracksSkillPip.PurchaseState.Purchased;
			}
			else if (curSkill > idx)
			{
				state = SGBarracksSkillPip.PurchaseState.Selected;
			}
			bool needsSecondAbility = false;
			// When experience is locked, the last pip, or the pip for the highest level reached
			// (curSkill == idx + 1), is marked as needing a second ability.
			if(isLocked) {
				if (idx + 1 == pips.Count || curSkill == idx + 1) {
					needsSecondAbility = true;
				}
			}

			if (pips[idx].Ability != null)
			{
				// The active ability is shown when the pilot may take it or already has it.
				bool activeCanBeAdded = simState.CanPilotTakeAbility(curPilot.pilotDef, pips[idx].Ability, pips[idx].SecondTierAbility);
				bool alreadyHasAbility = curPilot.pilotDef.abilityDefNames.Contains(pips[idx].Ability.Description.Id);
				// The second argument is true only for the next pip to buy or the highest owned
				// pip, and only while unlocked; the third argument marks the next pip to buy.
				pips[idx].Set(state, (curSkill == idx || curSkill == idx + 1) && !isLocked, curSkill == idx, needsXP, isLocked && needsSecondAbility);
				pips[idx].SetActiveAbilityVisible(activeCanBeAdded || alreadyHasAbility);
			}

			pips[idx].Set(state, (curSkill == idx || curSkill == idx + 1) && !isLocked, curSkill == idx, needsXP, isLocked && needsSecondAbility);
		}

		private void OnValueClick(string type, int value)
		{
			// The value is a pip index. A click below the current stat value is a downshift.
			// Example: at Gunnery 5, clicking pip 3 removes "Gunnery|3" and rebuilds, while
			// clicking pip 5 stages level 6.
			int origValue = curPilot.StatCollection.GetValue<int>(type);
			bool isDownShift = origValue > value;
			if (isDownShift)
			{
				// A negative amount only drops the staged entry, so ForceResetCharacter must
				// rebuild the pilot afterwards.
				SetTempPilotSkill(type, value, -simState.GetLevelCost(value));
				ForceResetCharacter();
			}
			else
			{
				SetTempPilotSkill(type, value, simState.GetLevelCost(value));
			}
		}

		private void ForceResetCharacter()
		{
			// Keeps the old dictionary, because SetPilot replaces upgradedSkills with a new one
			// that the replay then fills again.
			OrderedDictionary tempSkillDict = upgradedSkills;
			SetPilot(basePilot);
			foreach (KeyValuePair<string, int> item in tempSkillDict.Values)
			{
				// Replays with the screen callback suppressed, so the callback fires only once,
				// after the last step.
				SetTempPilotSkill(item.Key, item.Value, simState.GetLevelCost(item.Value), false);
			}
			if (OnValueChangeCB != null)
			{
				OnValueChangeCB(curPilot);
			}
		}

		private string GetSkillKey(string value, int count)
		{
			// Example: "Gunnery" and 3 give "Gunnery|3".
			return string.Format("{0}|{1}", value, count);
		}

		private void SetTempPilotSkill(string type, int skill, int expAmount, bool updateScreen = true)
		{
			List<AbilityDef> similarThing = simState.AbilityTree[type][skill];
			// Works on a copy of the shown pilot's def, so staged purchases stack on earlier ones
			// without touching the baseline.
			PilotDef tempPilotDef = curPilot.ToPilotDef(true);
			tempPilotDef.DataManager = simState.DataManager;
			tempPilotDef.ForceRefreshAbilityDefs();
			if (expAmount > 0)
			{
				// Every ability at this level that the pilot may take is added; primary ones are
				// also recorded for PendingPrimarySkillUpgrades.
				for (int i = 0; i < similarThing.Count; i++)
				{
					if (simState.CanPilotTakeAbility(tempPilotDef, similarThing[i], false))
					{
						tempPilotDef.abilityDefNames.Add(similarThing[i].Description.Id);
						if (similarThing[i].IsPrimaryAbility)
						{
							upgradedPrimarySkills.Add(similarThing[i]);
						}
					}
				}
				string key = GetSkillKey(type, skill);
				// A repeated purchase keeps the entry's first position in the order.
				if (!upgradedSkills.Contains(key))
				{
					upgradedSkills.Add(key, new KeyValuePair<string, int>(type, skill));
				}
			}
			else if (expAmount < 0)
			{
				string key2 = GetSkillKey(type, skill);
				if (upgradedSkills.Contains(key2))
				{
					upgradedSkills.Remove(key2);
				}
				return;
			}
			tempPilotDef.ForceRefreshAbilityDefs();
			// The temporary pilot keeps the same GUID as the pilot it replaces.
			Pilot tempPilot = new Pilot(tempPilotDef, curPilot.GUID, true);
            tempPilot.pilotDef.DataManager = curPilot.pilotDef.DataManager;
			if (expAmount > 0)
			{
				tempPilot.SpendExperience(0, "Advancement", (uint)expAmount);
			}
			// The stat is set to skill + 1 because pips are zero-based: pip 3 gives level 4.
			tempPilot.ModifyPilotStat_Barracks(0, "Advancement", type, (uint)(skill + 1));
			// Passing false keeps the baseline, so the colors and pips show the difference from
			// it.
			SetPilot(tempPilot, false);
			if (updateScreen && OnValueChangeCB != null)
			{
				OnValueChangeCB(tempPilot);
			}
		}

		private string GetAbilityValueString(string valueStat, int curLevel, int curTempLevel)
		{
			StringBuilder baseBuilder = new StringBuilder();
			for (int i = 0; i < curLevel; i++)
			{
				List<AbilityDef> abilities = simState.AbilityTree[valueStat][i];

				foreach (AbilityDef ability in abilities)
				{
					foreach(EffectData data in ability.EffectData)
                    {
						baseBuilder.AppendLine(AbilityDefToString_OLD(data, standardValueColor.color));
					}
					
				}
			}
			for (int i = curLevel; i < curTempLevel; i++)
			{
				List<AbilityDef> abilities = simState.AbilityTree[valueStat][i];

				foreach (AbilityDef ability in abilities)
				{
					foreach (EffectData data in ability.EffectData)
						baseBuilder.AppendLine(AbilityDefToString_OLD(data, modifiedValueColor.color));
				}
			}
			return baseBuilder.ToString();
		}

		private string GetAbilityDefStringForLevel(string stat, int level)
		{
			StringBuilder statBuilder = new StringBuilder();
			List<AbilityDef> abilities = simState.AbilityTree[stat][level];

			foreach (AbilityDef ability in abilities)
			{
				foreach (EffectData data in ability.EffectData)
				{
					statBuilder.AppendLine(AbilityDefToString_OLD(data, modifiedValueColor.color));
				}

			}
			return statBuilder.ToString();
		}

		private string GetAbilityTraitDescription(string stat, Dictionary<string, AbilityDef> baseStats, List<AbilityDef> statOverrides)
        {
			Dictionary<string, string> allStats = new Dictionary<string, string>();
			foreach(AbilityDef abil in statOverrides)
            {
				if(abil.Type == null) {
					continue;
                }
				allStats.Add(abil.Type, AbilityDefToString(abil, modifiedValueColor.color));
            }
			foreach(AbilityDef basAbil in baseStats.Values)
            {
				if(!allStats.ContainsKey(basAbil.Type))
					allStats.Add(basAbil.Type, AbilityDefToString(basAbil, standardValueColor.color));
            }
			List<string> keys = new List<string>(allStats.Keys);
			keys.Sort();
			StringBuilder statBuilder = new StringBuilder();
			foreach(string key in keys)
            {
				statBuilder.AppendLine(allStats[key]);
            }
			return statBuilder.ToString();
        }

		private string AbilityDefToString_OLD(EffectData data,Color c)
		{
			// Wraps the effect text in a TextMeshPro rich-text color tag using an RGBA hex color,
			// with a "- " prefix.
			string prefixAndColor = "<color=#" + ColorUtility.ToHtmlStringRGBA(c) + ">";
			return string.Format("{0}- {1}</color>", prefixAndColor, data.Description.Details);
		}

		private string AbilityDefToString(AbilityDef data,Color c)
        {
			// Same color wrapping as the effect lines, but uses the ability's short description
			// and no dash.
			string prefixAndColor = "<color=#" + ColorUtility.ToHtmlStringRGBA(c) + ">";
			return string.Format("{0}{1}</color>", prefixAndColor, data.ShortDesc);
        }

		public void Close()
		{
			basePilot = null;
			curPilot = null;
		}

		private void OnPipHoverEnter(string type, int value)
		{
		}

		private void OnPipHoverExit(string type, int value)
		{
		}

		public void RefeshDelayed()
		{
			base.StartCoroutine(RefreshPanelDelayed());
		}

		private IEnumerator RefreshPanelDelayed()
		{
			// Waits until the end of the frame so the rebuild sees the UI changes made during this
			// frame.
			yield return new WaitForEndOfFrame();
			this.RefreshPanel();
			yield break;
		}

		private void RefreshPanel()
		{
			// GetComponentsInChildren includes the panel's own RectTransform, so the panel and
			// every child are rebuilt.
			RectTransform[] componentsInChildren = base.gameObject.GetComponentsInChildren<RectTransform>();
            for(int i = 0; i < componentsInChildren.Length; i++)
            {
				LayoutRebuilder.ForceRebuildLayoutImmediate(componentsInChildren[i]);
            }
		}

		public bool PendingPrimarySkillUpgrades()
		{
			// True once any staged purchase has added a primary ability.
			return upgradedPrimarySkills.Count > 0;
		}

		public bool DoPilotSkillsMatch(Pilot a, Pilot b)
		{
			// Compares only the four skill values; XP and abilities are ignored.
			return a.Gunnery == b.Gunnery && a.Piloting == b.Piloting && a.Tactics == b.Tactics && a.Guts == b.Guts;
		}
	}
}
