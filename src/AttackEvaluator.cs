using BattleTech;
using ZENVORIA.Util;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// AI attack selection: scores durability of targets and picks a weapon set and attack type per
/// enemy.
/// </summary>
public static class AttackEvaluator
{
	/// <summary>
	/// Highest fraction of armor stripped over the locations this attacker can hit, in 0..1 when
	/// armor does not exceed its maximum. A location with no maximum armor counts as fully damaged.
	/// Example: 30 of 40 left gives 0.25.
	/// </summary>
	private static float MaxDamageLevel(AbstractActor attackingUnit, ICombatant targetUnit)
	{
		float num = 0f;
		List<int> possibleHitLocations = targetUnit.GetPossibleHitLocations(attackingUnit);
		for (int i = 0; i < possibleHitLocations.Count; i++)
		{
			float num2 = 0f;
			float num3 = targetUnit.MaxArmorForLocation(possibleHitLocations[i]);
			if (num3 == 0f)
			{
				num2 = 1f;
			}
			else
			{
				float num4 = targetUnit.ArmorForLocation(possibleHitLocations[i]);
				float num5 = num4 / num3;
				num2 = 1f - num5;
			}
			num = Mathf.Max(num, num2);
		}
		return num;
	}

	/// <summary>
	/// For a mech: the weaker of head and center torso structure, or the remaining leg's structure
	/// if legged, plus the lowest of several armor values scaled by behavior variables. Example:
	/// structure min(16, 40) = 16, armor min(30 × 1, 10 × 2) = 20, total 36. Returns -1 for
	/// unhandled target types.
	/// </summary>
	public static float MinHitPoints(ICombatant targetUnit)
	{
		Mech mech = targetUnit as Mech;
		if (mech != null)
		{
			float num = 3.40282347E+38f;
			float num2 = Mathf.Min(mech.GetCurrentStructure(ChassisLocations.Head), mech.GetCurrentStructure(ChassisLocations.CenterTorso));
			num = Mathf.Min(num, targetUnit.ArmorForLocation(8) * mech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CenterTorsoArmorMultiplier).FloatVal);
			num = Mathf.Min(num, targetUnit.ArmorForLocation(512) * mech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CenterTorsoRearArmorMultiplier).FloatVal);
			float floatVal = mech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_RemainingLegArmorMultiplier).FloatVal;
			if (mech.IsLegged)
			{
				if (mech.IsLocationDestroyed(ChassisLocations.LeftLeg))
				{
					num2 = Mathf.Min(num2, mech.GetCurrentStructure(ChassisLocations.RightLeg));
					num = Mathf.Min(num, targetUnit.ArmorForLocation(128) * floatVal);
				}
				else
				{
					num2 = Mathf.Min(num2, mech.GetCurrentStructure(ChassisLocations.LeftLeg));
					num = Mathf.Min(num, targetUnit.ArmorForLocation(64) * floatVal);
				}
			}
			return num + num2;
		}
		if (targetUnit as Vehicle != null)
		{
			// Stays at float.MaxValue if no vehicle location passes the filter.
			float num3 = 3.40282347E+38f;
			foreach (VehicleChassisLocations vehicleChassisLocations in Enum.GetValues(typeof(VehicleChassisLocations)))
			{
				if (vehicleChassisLocations != VehicleChassisLocations.Invalid && vehicleChassisLocations != VehicleChassisLocations.All && vehicleChassisLocations != VehicleChassisLocations.None && vehicleChassisLocations != VehicleChassisLocations.MainBody)
				{
					float num4 = targetUnit.ArmorForLocation((int)vehicleChassisLocations);
					float num5 = targetUnit.StructureForLocation((int)vehicleChassisLocations);
					num3 = Mathf.Min(num3, num4 + num5);
				}
			}
			return num3;
		}
		if (targetUnit as Building != null)
		{
			Building building = targetUnit as Building;
			return building.CurrentStructure;
		}
		if (targetUnit as Turret != null)
		{
			Turret turret = targetUnit as Turret;
			return turret.CurrentArmor + turret.TurretStructure;
		}
		return -1f;
	}

	/// <summary>
	/// For a mech: the thinnest armor of any location plus head and center torso structure. Returns
	/// -1 for any type other than mech, vehicle or building.
	/// </summary>
	public static float GetHitPointsFromAttackerPosition(ICombatant targetUnit, Vector3 attackerPosition)
	{
		Mech mech = targetUnit as Mech;
		if (mech != null)
		{
			float num = 3.40282347E+38f;
			foreach (object obj in Enum.GetValues(typeof(ArmorLocation)))
			{
				ArmorLocation armorLocation = (ArmorLocation)((int)obj);
				if (armorLocation != ArmorLocation.Invalid && armorLocation != ArmorLocation.None)
				{
					float num2 = targetUnit.ArmorForLocation((int)armorLocation);
					num = Mathf.Min(num, num2);
				}
			}
			return num + mech.GetCurrentStructure(ChassisLocations.Head) + mech.GetCurrentStructure(ChassisLocations.CenterTorso);
		}
		if (targetUnit as Vehicle != null)
		{
			float num3 = 3.40282347E+38f;
			foreach (VehicleChassisLocations vehicleChassisLocations in Enum.GetValues(typeof(VehicleChassisLocations)))
			{
				if (vehicleChassisLocations != VehicleChassisLocations.Invalid && vehicleChassisLocations != VehicleChassisLocations.All && vehicleChassisLocations != VehicleChassisLocations.None && vehicleChassisLocations != VehicleChassisLocations.MainBody)
				{
					float num4 = targetUnit.ArmorForLocation((int)vehicleChassisLocations);
					float num5 = targetUnit.StructureForLocation((int)vehicleChassisLocations);
					num3 = Mathf.Min(num3, num4 + num5);
				}
			}
			return num3;
		}
		if (targetUnit as Building != null)
		{
			Building building = targetUnit as Building;
			return building.CurrentStructure;
		}
		return -1f;
	}

	public static float MinOriginalHitPoints(AbstractActor attackingUnit, ICombatant targetUnit)
	{
		Mech mech = targetUnit as Mech;
		if (mech != null)
		{
			float num = 3.40282347E+38f;
			foreach (object obj in Enum.GetValues(typeof(ArmorLocation)))
			{
				ArmorLocation armorLocation = (ArmorLocation)((int)obj);
				if (armorLocation != ArmorLocation.Invalid && armorLocation != ArmorLocation.None)
				{
					float num2 = targetUnit.MaxArmorForLocation((int)armorLocation);
					num = Mathf.Min(num, num2);
				}
			}
			return num + mech.GetMaxStructure(ChassisLocations.Head) + mech.GetMaxStructure(ChassisLocations.CenterTorso);
		}
		if (targetUnit as Vehicle != null)
		{
			float num3 = 3.40282347E+38f;
			foreach (VehicleChassisLocations vehicleChassisLocations in Enum.GetValues(typeof(VehicleChassisLocations)))
			{
				if (vehicleChassisLocations != VehicleChassisLocations.Invalid && vehicleChassisLocations != VehicleChassisLocations.All && vehicleChassisLocations != VehicleChassisLocations.None && vehicleChassisLocations != VehicleChassisLocations.MainBody)
				{
					float num4 = targetUnit.MaxArmorForLocation((int)vehicleChassisLocations);
					float num5 = targetUnit.MaxStructureForLocation((int)vehicleChassisLocations);
					num3 = Mathf.Min(num3, num4 + num5);
				}
			}
			return num3;
		}
		if (targetUnit as Building != null)
		{
			Building building = targetUnit as Building;
			return building.CurrentStructure;
		}
		return -1f;
	}

	/// <summary>
	/// Worst leg armor loss as a fraction. Unlike MaxDamageLevel, a leg with no maximum armor
	/// counts as 0, not 1.
	/// </summary>
	private static float LegDamageLevel(Mech mech)
	{
		List<ArmorLocation> list = new List<ArmorLocation>();
		list.Add(ArmorLocation.LeftLeg);
		list.Add(ArmorLocation.RightLeg);
		float num = 0f;
		for (int i = 0; i < list.Count; i++)
		{
			float num2 = mech.GetMaxArmor(list[i]);
			float num3 = mech.GetCurrentArmor(list[i]);
			float num4 = 0f;
			if (num2 > 0f)
			{
				num4 = 1f - num3 / num2;
			}
			num = Mathf.Max(num, num4);
		}
		return num;
	}

	/// <summary>
	/// Returns every subset of the weapons, including the empty one, so n weapons give 2^n sets (10
	/// give 1024). Each set is a separate list object.
	/// </summary>
	private static List<List<Weapon>> MakeWeaponSets(List<Weapon> potentialWeapons)
	{
		List<List<Weapon>> list = new List<List<Weapon>>();
		if (potentialWeapons.Count > 0)
		{
			Weapon item = potentialWeapons[0];
			List<Weapon> list2 = potentialWeapons.GetRange(1, potentialWeapons.Count - 1);
			List<List<Weapon>> list3 = AttackEvaluator.MakeWeaponSets(list2);
			for (int i = 0; i < list3.Count; i++)
			{
				List<Weapon> item2 = list3[i];
				list.Add(item2);
				List<Weapon> list4 = new List<Weapon>(item2);
				list4.Add(item);
				list.Add(list4);
			}
		}
		else
		{
			List<Weapon> item3 = new List<Weapon>();
			list.Add(item3);
		}
		return list;
	}

	/// <summary>
	/// Weapons at or above the hit floor are all kept. Of those below it, at most one is added: the
	/// best expected damage among ammo-free weapons, or among ammo users only if no ammo-free
	/// weapon is below the floor. Example: 0.3 hit × 2 shots × 10 damage = 6 expected. Weapons that
	/// cannot fire are dropped.
	/// </summary>
	private static List<List<Weapon>> MakeWeaponSetsForEvasive(List<Weapon> potentialWeapons, float toHitFrac, ICombatant target, Vector3 shooterPosition)
	{
		List<Weapon> list = new List<Weapon>();
		List<Weapon> list2 = new List<Weapon>();
		List<Weapon> list3 = new List<Weapon>();
		for (int i = 0; i < potentialWeapons.Count; i++)
		{
			Weapon weapon = potentialWeapons[i];
			if (weapon.CanFire)
			{
				float toHitFromPosition = weapon.GetToHitFromPosition(target, 1, shooterPosition, target.CurrentPosition, true, true, false);
				if (toHitFromPosition < toHitFrac)
				{
					if (weapon.AmmoCategory == AmmoCategory.NotSet)
					{
						list2.Add(weapon);
					}
					else
					{
						list3.Add(weapon);
					}
				}
				else
				{
					list.Add(weapon);
				}
			}
		}
		float num = -3.40282347E+38f;
		Weapon weapon2 = null;
		for (int j = 0; j < list2.Count; j++)
		{
			Weapon weapon3 = list2[j];
			float toHitFromPosition2 = weapon3.GetToHitFromPosition(target, 1, shooterPosition, target.CurrentPosition, true, true, false);
			float expectedDamage = toHitFromPosition2 * (float)weapon3.ShotsWhenFired * weapon3.DamagePerShot;
			if (expectedDamage > num)
			{
				num = expectedDamage;
				weapon2 = weapon3;
			}
		}
		if (weapon2 == null)
		{
			for (int k = 0; k < list3.Count; k++)
			{
				Weapon weapon4 = list3[k];
				float toHitFromPosition3 = weapon4.GetToHitFromPosition(target, 1, shooterPosition, target.CurrentPosition, true, true, false);
				float expectedDamage2 = toHitFromPosition3 * (float)weapon4.ShotsWhenFired * weapon4.DamagePerShot;
				if (expectedDamage2 > num)
				{
					num = expectedDamage2;
					weapon2 = weapon4;
				}
			}
		}
		if (weapon2 != null)
		{
			list.Add(weapon2);
		}
		return AttackEvaluator.MakeWeaponSets(list);
	}

	private static void FinalizeShootContextLog(AbstractActor unit)
	{
		string text = unit.BehaviorTree.debugLogShootContextStringBuilder.ToString();
		// Clearing the builder lets the next top-level call start a new log.
		unit.BehaviorTree.debugLogShootContextStringBuilder = null;
		string filename = unit.Combat.AILogCache.MakeFilename("shoot");
		unit.Combat.AILogCache.AddLogData(filename, text);
	}

	public static BehaviorTreeResults MakeAttackOrder(AbstractActor unit, bool isStationary)
	{
		if (unit == null)
		{
			return new BehaviorTreeResults(BehaviorNodeState.Failure);
		}
		bool flag = false;
		// Only the call that creates the builder finalizes it, so an outer caller that already
		// started a log keeps collecting. Every return path below must finalize when this flag is
		// set.
		if (unit.BehaviorTree.debugLogShootContextStringBuilder == null)
		{
			flag = true;
			unit.BehaviorTree.debugLogShootContextStringBuilder = new StringBuilder();
		}
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "making attack order");
		if (unit.BehaviorTree.enemyUnits.Count == 0)
		{
			AIUtil.LogAI("no enemy units", unit, "AI.DecisionMaking");
			unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "no enemy units. not shooting. Failure.");
			if (flag)
			{
				AttackEvaluator.FinalizeShootContextLog(unit);
			}
			return new BehaviorTreeResults(BehaviorNodeState.Failure);
		}
		AIUtil.LogAI("enemy unit count: " + unit.BehaviorTree.enemyUnits.Count, unit, "AI.DecisionMaking");
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "Enemy Unit Count: " + unit.BehaviorTree.enemyUnits.Count);
		AIUtil.LogAI("Evaluating attack from pos " + unit.CurrentPosition, unit, "AI.DecisionMaking");
		float num = 0f;
		BehaviorTreeResults result = null;
		AbstractActor abstractActor = null;
		float num2 = 0f;
		AITeam aiteam = unit.team as AITeam;
		if (aiteam != null && aiteam.DesignatedTargetForLance.ContainsKey(unit.lance))
		{
			abstractActor = aiteam.DesignatedTargetForLance[unit.lance];
			if (abstractActor != null && !abstractActor.IsDead)
			{
				for (int i = 0; i < unit.BehaviorTree.enemyUnits.Count; i++)
				{
					if (unit.BehaviorTree.enemyUnits[i] == abstractActor)
					{
						num = AttackEvaluator.MakeAttackOrderForTarget(unit, abstractActor, i, isStationary, out result);
						num2 = AIAttackEvaluator.EvaluateFirepowerReductionFromAttack(unit, unit.CurrentPosition, abstractActor, abstractActor.CurrentPosition, abstractActor.CurrentRotation, unit.Weapons, MeleeAttackType.NotSet);
						break;
					}
				}
			}
		}
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "Designated Target Attack Damage: " + num);
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "Designated Target Firepower Takeaway: " + num2);
		float floatVal = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_OpportunityFireExceedsDesignatedTargetByPercentage).FloatVal;
		float num3 = floatVal / 100f;
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "Opportunity Fire Damage Threshold (%): " + floatVal);
		float floatVal2 = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_OpportunityFireExceedsDesignatedTargetFirepowerTakeawayByPercentage).FloatVal;
		float num4 = floatVal2 / 100f;
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "Opportunity Fire Takeaway Threshold (%): " + floatVal2);
		for (int j = 0; j < unit.BehaviorTree.enemyUnits.Count; j++)
		{
			ICombatant combatant = unit.BehaviorTree.enemyUnits[j];
			if (combatant != abstractActor && !combatant.IsDead)
			{
				AbstractActor abstractActor2 = combatant as AbstractActor;
				if (abstractActor2 != null)
				{
					Pilot pilot = abstractActor2.GetPilot();
					string text = (pilot != null) ? pilot.Description.Callsign : "???";
					unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Target: {0} {1} {2}", abstractActor2.DisplayName, abstractActor2.VariantName, text));
				}
				else
				{
					unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Target: {0}", combatant.DisplayName));
				}
				BehaviorTreeResults behaviorTreeResults;
				float num5 = AttackEvaluator.MakeAttackOrderForTarget(unit, combatant, j, isStationary, out behaviorTreeResults);
				float num6 = AIAttackEvaluator.EvaluateFirepowerReductionFromAttack(unit, unit.CurrentPosition, combatant, combatant.CurrentPosition, combatant.CurrentRotation, unit.Weapons, MeleeAttackType.NotSet);
				unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Damage to Target: {0}", num5));
				unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Damage Takeaway from Target: {0}", num6));
				if (abstractActor2 != null && abstractActor2.IsEvasive)
				{
					int num7 = AttackEvaluator.CountPipsRemovedByAttack(unit, unit.CurrentPosition, abstractActor2, combatant.CurrentPosition, combatant.CurrentRotation, unit.Weapons, MeleeAttackType.NotSet);
					unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Pips Removed from Target: {0}", num7));
					if (num7 > 0)
					{
						float num8 = AttackEvaluator.AdditionalDamageFromFriendsGainedByAttackingEvasiveTarget(unit, abstractActor2, combatant.CurrentPosition, num7);
						unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Additional Damage Gained as a result of my attack: {0}", num8));
						num5 += num8;
					}
				}
				unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Comparing damage to: {0} and takeaway to: {1}", num, num2));
				// Another target replaces the designated one only if its damage or firepower
				// takeaway beats the designated values by the configured percentage. Example:
				// designated damage 100 at 20% needs more than 120. With no designated target both
				// values are 0, so any positive gain qualifies. The first qualifying enemy in list
				// order wins.
				if (behaviorTreeResults != null && behaviorTreeResults.orderInfo != null && (num5 > num * (1f + num3) || num6 > num2 * (1f + num4)))
				{
					AttackOrderInfo attackOrderInfo = behaviorTreeResults.orderInfo as AttackOrderInfo;
					MultiTargetAttackOrderInfo multiTargetAttackOrderInfo = behaviorTreeResults.orderInfo as MultiTargetAttackOrderInfo;
					if (attackOrderInfo != null)
					{
						for (int k = 0; k < attackOrderInfo.Weapons.Count; k++)
						{
							Weapon weapon = attackOrderInfo.Weapons[k];
							unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "weapon: " + weapon.Name);
						}
					}
					else if (multiTargetAttackOrderInfo != null)
					{
						unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "multi-target order");
						for (int l = 0; l < multiTargetAttackOrderInfo.SubTargetOrders.Count; l++)
						{
							AttackOrderInfo attackOrderInfo2 = multiTargetAttackOrderInfo.SubTargetOrders[l];
							AbstractActor abstractActor3 = attackOrderInfo2.TargetUnit as AbstractActor;
							if (abstractActor3 != null)
							{
								Pilot pilot2 = abstractActor3.GetPilot();
								string text2 = (pilot2 != null) ? pilot2.Description.Callsign : "???";
								unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "target: " + attackOrderInfo2.TargetUnit.DisplayName + " " + text2);
							}
							else
							{
								unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "target: " + attackOrderInfo2.TargetUnit.DisplayName);
							}
							for (int m = 0; m < attackOrderInfo2.Weapons.Count; m++)
							{
								Weapon weapon2 = attackOrderInfo2.Weapons[m];
								unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "weapon: " + weapon2.Name);
							}
						}
					}
					unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "taking opportunity fire shot. Success");
					if (flag)
					{
						AttackEvaluator.FinalizeShootContextLog(unit);
					}
					return behaviorTreeResults;
				}
			}
		}
		if (result != null && result.orderInfo != null)
		{
			unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "attacking designated target. Success");
			if (flag)
			{
				AttackEvaluator.FinalizeShootContextLog(unit);
			}
			return result;
		}
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "no good attacks. not shooting. Failure.");
		if (flag)
		{
			AttackEvaluator.FinalizeShootContextLog(unit);
		}
		return new BehaviorTreeResults(BehaviorNodeState.Failure);
	}

	/// <summary>
	/// Estimates the extra expected damage lance mates gain if this attack strips pipsRemoved
	/// evasive pips before they fire. The result is the damage at the reduced pip count minus the
	/// damage at the current count. Example: target at 3 pips, 1 removed, so friends are scored at
	/// 2 pips versus 3.
	/// </summary>
	private static float AdditionalDamageFromFriendsGainedByAttackingEvasiveTarget(AbstractActor unit, AbstractActor target, Vector3 targetPosition, int pipsRemoved)
	{
		List<AbstractActor> list = new List<AbstractActor>();
		Dictionary<int, List<AbstractActor>> dictionary = new Dictionary<int, List<AbstractActor>>();
		// Buckets for initiative phases 1 through 5, holding lance mates other than this unit.
		for (int i = 1; i <= 5; i++)
		{
			dictionary[i] = new List<AbstractActor>();
		}
		for (int j = 0; j < unit.lance.unitGuids.Count; j++)
		{
			string text = unit.lance.unitGuids[j];
			if (!(text == unit.GUID))
			{
				AbstractActor itemByGUID = unit.Combat.ItemRegistry.GetItemByGUID<AbstractActor>(text);
				int initiative = itemByGUID.Initiative;
				// Initiative and the current phase must lie in 1..5, the only keys created above.
				// Any other value makes the dictionary lookup throw.
				dictionary[initiative].Add(itemByGUID);
			}
		}
		int currentPhase = unit.Combat.TurnDirector.CurrentPhase;
		for (int k = 0; k < dictionary[currentPhase].Count; k++)
		{
			AbstractActor abstractActor = dictionary[currentPhase][k];
			if (!abstractActor.HasActivatedThisRound)
			{
				list.Add(abstractActor);
			}
		}
		// Walks forward through the phases from the current one, wrapping from 5 back to 1, up to
		// and including the target's phase. Every lance mate in those phases counts as acting
		// before the target recovers pips. If the target's initiative is the current phase, the
		// loop does not run. If it is outside 1..5, the loop never ends.
		int num = currentPhase;
		while (target.Initiative != num)
		{
			num++;
			if (num > 5)
			{
				num = 1;
			}
			for (int l = 0; l < dictionary[num].Count; l++)
			{
				AbstractActor item = dictionary[num][l];
				list.Add(item);
			}
		}
		float num2 = 0f;
		float num3 = 0f;
		int evasivePipsCurrent = target.EvasivePipsCurrent;
		// Clamped at zero so removing more pips than the target has never gives a negative count.
		int b = Mathf.Max(0, evasivePipsCurrent - pipsRemoved);
		for (int m = 0; m < list.Count; m++)
		{
			AbstractActor abstractActor2 = list[m];
			for (int n = 0; n < abstractActor2.Weapons.Count; n++)
			{
				Weapon weapon = abstractActor2.Weapons[n];
				if (weapon.CanFire && abstractActor2.HasLOFToTargetUnit(target, weapon))
				{
					target.EvasivePipsCurrent = evasivePipsCurrent;
					float toHitFromPosition = weapon.GetToHitFromPosition(target, 1, abstractActor2.CurrentPosition, target.CurrentPosition, true, true, false);
					num3 += toHitFromPosition * weapon.DamagePerShot * (float)weapon.ShotsWhenFired;
					target.EvasivePipsCurrent = b;
					toHitFromPosition = weapon.GetToHitFromPosition(target, 1, abstractActor2.CurrentPosition, target.CurrentPosition, true, true, false);
					num2 += toHitFromPosition * weapon.DamagePerShot * (float)weapon.ShotsWhenFired;
				}
			}
		}
		target.EvasivePipsCurrent = evasivePipsCurrent;
		return num2 - num3;
	}

	/// <summary>
	/// 1 - num is the chance at least one weapon hits. Example: hits 0.5 and 0.6 give a miss chance
	/// of 0.5 × 0.4 = 0.2, so 0.8. If the expected instability would exceed the target mech's
	/// maximum stability, all its pips are assumed removed. Otherwise one pip is removed when the
	/// threshold is met, or none.
	/// </summary>
	private static int CountPipsRemovedByAttack(AbstractActor unit, Vector3 unitPosition, AbstractActor targetUnit, Vector3 targetPosition, Quaternion targetRotation, List<Weapon> weapons, MeleeAttackType meleeAttackType)
	{
		float num = 1f;
		float num2 = 0f;
		for (int i = 0; i < weapons.Count; i++)
		{
			Weapon weapon = weapons[i];
			float toHitFromPosition = weapon.GetToHitFromPosition(targetUnit, 1, unit.CurrentPosition, targetPosition, true, true, false);
			num *= 1f - toHitFromPosition;
			num2 += toHitFromPosition * weapon.Instability();
		}
		Mech mech = targetUnit as Mech;
		if (mech != null && num2 + mech.CurrentStability > mech.MaxStability)
		{
			return mech.EvasivePipsCurrent;
		}
		return (1f - num >= unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_PipStripAttackProbabilityThreshold).FloatVal) ? 1 : 0;
	}

	private static void LogShoot(AbstractActor unit, string msg)
	{
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, msg);
		AIUtil.LogAI(msg, unit, "AI.DecisionMaking");
	}

	private static float MakeAttackOrderForTarget(AbstractActor unit, ICombatant target, int enemyUnitIndex, bool isStationary, out BehaviorTreeResults order)
	{
		float num = 0f;
		float num2 = 3.40282347E+38f;
		float num3 = 0f;
		Mech mech = unit as Mech;
		if (mech != null)
		{
			num = mech.CurrentHeat;
			num2 = AIUtil.GetAcceptableHeatLevelForMech(mech);
			num3 = AttackEvaluator.LegDamageLevel(mech);
		}
		AttackEvaluator.LogShoot(unit, "heat level: " + num);
		AttackEvaluator.LogShoot(unit, "acceptable heat: " + num2);
		float floatVal = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_ExistingTargetDamageForDFAAttack).FloatVal;
		float floatVal2 = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_OwnMaxLegDamageForDFAAttack).FloatVal;
		float floatVal3 = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_ExistingTargetDamageForOverheatAttack).FloatVal;
		float weaponToHitThreshold = unit.BehaviorTree.weaponToHitThreshold;
		float num4 = AttackEvaluator.MaxDamageLevel(unit, target);
		AttackEvaluator.LogShoot(unit, string.Concat(new object[]
		{
			"Evaluating attack target ",
			target.DisplayName,
			" at ",
			target.CurrentPosition
		}));
		// Returns no order and zero damage; the caller looks at orderInfo, so no attack is taken
		// against this target.
		if (!AIUtil.UnitHasVisibilityToTargetFromCurrentPosition(unit, target))
		{
			order = BehaviorTreeResults.BehaviorTreeResultsFromBoolean(false);
			return 0f;
		}
		// Candidate weapons per attack type: index 0 shooting, 1 melee, 2 death from above. The
		// order must match the AttackType cast in EvaluateAttacks.
		List<Weapon>[] array = new List<Weapon>[]
		{
			new List<Weapon>(),
			new List<Weapon>(),
			new List<Weapon>()
		};
		for (int i = 0; i < unit.Weapons.Count; i++)
		{
			Weapon weapon = unit.Weapons[i];
			AttackEvaluator.LogShoot(unit, "Considering Weapon " + weapon.Name);
			if (!weapon.CanFire)
			{
				AttackEvaluator.LogShoot(unit, "disregarding because not can fire");
			}
			else
			{
				bool flag = weapon.WillFireAtTargetFromPosition(target, unit.CurrentPosition, unit.CurrentRotation);
				bool flag2 = unit.Combat.LOFCache.UnitHasLOFToTarget(unit, target, weapon);
				bool flag3 = (target.CurrentPosition - unit.CurrentPosition).magnitude <= weapon.MaxRange;
				AttackEvaluator.LogShoot(unit, "will fire at target? " + flag);
				AttackEvaluator.LogShoot(unit, "hasLOF? " + flag2);
				AttackEvaluator.LogShoot(unit, "inRange? " + flag3);
				if (flag && flag2 && flag3)
				{
					AttackEvaluator.LogShoot(unit, "willFireAtTarget and LOF");
					array[0].Add(weapon);
				}
				else
				{
					AttackEvaluator.LogShoot(unit, "not WFAT or hasLOF or inRange");
				}
				// Only anti-personnel weapons join the melee and DFA sets; the mech's melee or DFA
				// weapon is appended to those sets later.
				if (weapon.Category == WeaponCategory.AntiPersonnel)
				{
					AttackEvaluator.LogShoot(unit, "adding to melee and DFA");
					array[1].Add(weapon);
					array[2].Add(weapon);
				}
			}
		}
		Mech mech2 = target as Mech;
		bool flag4 = mech2 != null && mech2.IsEvasive;
		List<List<Weapon>>[] array2 = new List<List<Weapon>>[3];
		for (int j = 0; j < 3; j++)
		{
			// Melee and DFA are only built for mech attackers. That also guarantees mech is
			// non-null in the melee ratio check below.
			if (mech == null && (j == 1 || j == 2))
			{
				continue;
			}
			if (j == 1 && !unit.CanEngageTarget(target))
			{
				continue;
			}
			// Melee is skipped when the damage the target mech is expected to deal back, divided
			// by ours, exceeds the cap. A zero or negative own damage is skipped first, so the
			// division cannot be by zero. Example: 30 back / 20 ours = 1.5, rejected if the cap is
			// 1.2.
			if (j == 1 && mech2 != null)
			{
				float num5 = AIUtil.ExpectedDamageForMeleeAttackUsingUnitsBVs(mech2, unit, mech2.CurrentPosition, mech.CurrentPosition, false, unit);
				float num6 = AIUtil.ExpectedDamageForMeleeAttackUsingUnitsBVs(mech, target, mech.CurrentPosition, target.CurrentPosition, false, unit);
				if (num6 <= 0f)
				{
					continue;
				}
				if (num5 / num6 > unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_MeleeDamageRatioCap).FloatVal)
				{
					continue;
				}
			}
			// DFA needs the target's worst location damaged at least to the threshold and this
			// mech's worst leg damage no higher than its limit.
			if (j == 2 && (!unit.CanDFATargetFromPosition(target, unit.CurrentPosition) || num4 < floatVal || num3 > floatVal2))
			{
				continue;
			}
			if (flag4 && unit is Mech)
			{
				// The behavior variable is a percentage; dividing by 100 turns it into the
				// hit-chance fraction compared against.
				float num7 = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_EvasiveToHitFloor).FloatVal / 100f;
				array2[j] = AttackEvaluator.MakeWeaponSetsForEvasive(array[j], num7, target, unit.CurrentPosition);
			}
			else
			{
				array2[j] = AttackEvaluator.MakeWeaponSets(array[j]);
			}
			if (mech != null && (j == 1 || j == 2))
			{
				for (int k = 0; k < array2[j].Count; k++)
				{
					// Each weapon set is a separate list, so appending the melee or DFA weapon here
					// grows only that one set. If MakeWeaponSets ever shared lists between sets, a
					// set could get that weapon twice.
					array2[j][k].Add((j == 1) ? mech.MeleeWeapon : mech.DFAWeapon);
				}
			}
		}
		List<AttackEvaluator.AttackEvaluation> list = AttackEvaluator.AttackEvaluation.EvaluateAttacks(unit, target, array2, unit.CurrentPosition, target.CurrentPosition, flag4);
		AttackEvaluator.LogShoot(unit, string.Format("found {0} different attack solutions", list.Count));
		// CompareTo orders by highest expected damage first, so the first solution that passes
		// every check below is the one used.
		list.Sort();
		float num8 = 0f;
		float num9 = 0f;
		float num10 = 0f;
		for (int l = 0; l < list.Count; l++)
		{
			AttackEvaluator.AttackEvaluation attackEvaluation = list[l];
			AIUtil.AttackType attackType = attackEvaluation.AttackType;
			if (attackType != AIUtil.AttackType.Shooting)
			{
				if (attackType != AIUtil.AttackType.Melee)
				{
					if (attackType != AIUtil.AttackType.DeathFromAbove)
					{
						Debug.Log("unknown attack type: " + attackEvaluation.AttackType);
					}
					else
					{
						num10 = Mathf.Max(num10, attackEvaluation.ExpectedDamage);
					}
				}
				else
				{
					num9 = Mathf.Max(num9, attackEvaluation.ExpectedDamage);
				}
			}
			else
			{
				num8 = Mathf.Max(num8, attackEvaluation.ExpectedDamage);
			}
		}
		AttackEvaluator.LogShoot(unit, "best shooting: " + num8);
		AttackEvaluator.LogShoot(unit, "best melee: " + num9);
		AttackEvaluator.LogShoot(unit, "best dfa: " + num10);
		for (int m = 0; m < list.Count; m++)
		{
			AttackEvaluator.AttackEvaluation attackEvaluation2 = list[m];
			AttackEvaluator.LogShoot(unit, "evaluating attack solution #" + m);
			AttackEvaluator.LogShoot(unit, "------");
			AttackEvaluator.LogShoot(unit, "Weapons:");
			foreach (Weapon weapon2 in attackEvaluation2.WeaponList)
			{
				AttackEvaluator.LogShoot(unit, "Weapon: " + weapon2.Name);
			}
			AttackEvaluator.LogShoot(unit, "heat generated for attack solution: " + attackEvaluation2.HeatGenerated);
			AttackEvaluator.LogShoot(unit, "current heat: " + num);
			AttackEvaluator.LogShoot(unit, "acceptable heat: " + num2);
			bool flag5 = attackEvaluation2.HeatGenerated + num > num2;
			AttackEvaluator.LogShoot(unit, "will overheat? " + flag5);
			bool flag6 = num4 >= floatVal3;
			AttackEvaluator.LogShoot(unit, "but enough damage for overheat attack? " + flag6);
			bool flag7 = attackEvaluation2.lowestHitChance >= weaponToHitThreshold;
			AttackEvaluator.LogShoot(unit, "but enough accuracy for overheat attack? " + flag7);
			AbstractActor abstractActor = target as AbstractActor;
			// A melee order needs an actor target and a stationary caller.
			if (attackEvaluation2.AttackType == AIUtil.AttackType.Melee && (!unit.CanEngageTarget(target) || abstractActor == null || !isStationary))
			{
				continue;
			}
			if (attackEvaluation2.AttackType == AIUtil.AttackType.DeathFromAbove && (!unit.CanDFATargetFromPosition(target, unit.CurrentPosition) || num4 < floatVal || num3 > floatVal2))
			{
				continue;
			}
			// An attack that pushes heat past the acceptable level is kept only if the target is
			// already damaged enough and every weapon meets the to-hit threshold.
			if (flag5 && (!flag6 || !flag7))
			{
				AttackEvaluator.LogShoot(unit, "rejecting attack for not enough damage or accuracy on an attack that will overheat");
				continue;
			}
			if (attackEvaluation2.WeaponList.Count == 0)
			{
				AttackEvaluator.LogShoot(unit, "rejecting attack for not having any weapons");
			}
			else if (attackEvaluation2.ExpectedDamage <= 0f)
			{
				AttackEvaluator.LogShoot(unit, "rejecting attack for not having any expected damage");
			}
			else
			{
				// Precedence is offensive push, then called shot, then multi-target, then a plain
				// order against this target.
				BehaviorTreeResults behaviorTreeResults = new BehaviorTreeResults(BehaviorNodeState.Success);
				CalledShotAttackOrderInfo calledShotAttackOrderInfo = AttackEvaluator.MakeOffensivePushOrder(unit, attackEvaluation2, enemyUnitIndex);
				if (calledShotAttackOrderInfo != null)
				{
					behaviorTreeResults.orderInfo = calledShotAttackOrderInfo;
					behaviorTreeResults.debugOrderString = unit.DisplayName + " using offensive push";
				}
				else
				{
					CalledShotAttackOrderInfo calledShotAttackOrderInfo2 = AttackEvaluator.MakeCalledShotOrder(unit, attackEvaluation2, enemyUnitIndex, false);
					if (calledShotAttackOrderInfo2 != null)
					{
						behaviorTreeResults.orderInfo = calledShotAttackOrderInfo2;
						behaviorTreeResults.debugOrderString = unit.DisplayName + " using called shot";
					}
					else
					{
						MultiTargetAttackOrderInfo multiTargetAttackOrderInfo = null;
						// Multi-target orders are only tried for attacks that stay within
						// acceptable heat.
						if (!flag5)
						{
							multiTargetAttackOrderInfo = MultiAttack.MakeMultiAttackOrder(unit, attackEvaluation2, enemyUnitIndex);
						}
						if (multiTargetAttackOrderInfo != null)
						{
							behaviorTreeResults.orderInfo = multiTargetAttackOrderInfo;
							behaviorTreeResults.debugOrderString = unit.DisplayName + " using multi attack";
						}
						else
						{
							AttackOrderInfo attackOrderInfo = new AttackOrderInfo(target);
							attackOrderInfo.Weapons = attackEvaluation2.WeaponList;
							attackOrderInfo.TargetUnit = target;
							AIUtil.AttackType attackType2 = attackEvaluation2.AttackType;
							if (attackType2 != AIUtil.AttackType.Melee)
							{
								if (attackType2 == AIUtil.AttackType.DeathFromAbove)
								{
									attackOrderInfo.IsDeathFromAbove = true;
									// Removes the melee and DFA weapons from the evaluation's own
									// WeaponList, since the order holds that same list.
									attackOrderInfo.Weapons.Remove(mech.MeleeWeapon);
									attackOrderInfo.Weapons.Remove(mech.DFAWeapon);
									List<PathNode> dfadestsForTarget = mech.JumpPathing.GetDFADestsForTarget(abstractActor);
									// With no reachable jump destination, this solution is dropped
									// and the next one is tried.
									if (dfadestsForTarget.Count == 0)
									{
										continue;
									}
									attackOrderInfo.AttackFromLocation = mech.FindBestPositionToMeleeFrom(abstractActor, dfadestsForTarget);
								}
							}
							else
							{
								attackOrderInfo.IsMelee = true;
								attackOrderInfo.Weapons.Remove(mech.MeleeWeapon);
								attackOrderInfo.Weapons.Remove(mech.DFAWeapon);
								List<PathNode> meleeDestsForTarget = mech.Pathing.GetMeleeDestsForTarget(abstractActor);
								if (meleeDestsForTarget.Count == 0)
								{
									continue;
								}
								attackOrderInfo.AttackFromLocation = mech.FindBestPositionToMeleeFrom(abstractActor, meleeDestsForTarget);
							}
							behaviorTreeResults.orderInfo = attackOrderInfo;
							behaviorTreeResults.debugOrderString = string.Concat(new object[]
							{
								unit.DisplayName,
								" using attack type: ",
								attackEvaluation2.AttackType,
								" against: ",
								target.DisplayName
							});
						}
					}
				}
				AttackEvaluator.LogShoot(unit, "attack order: " + behaviorTreeResults.debugOrderString);
				order = behaviorTreeResults;
				return attackEvaluation2.ExpectedDamage;
			}
		}
		AttackEvaluator.LogShoot(unit, "There are no targets I can shoot at without overheating.");
		order = null;
		return 0f;
	}

	private static CalledShotAttackOrderInfo MakeOffensivePushOrder(AbstractActor attackingUnit, AttackEvaluator.AttackEvaluation evaluatedAttack, int enemyUnitIndex)
	{
		if (!attackingUnit.CanUseOffensivePush() || !EvaluateInspirationValueNode.ShouldUnitUseInspire(attackingUnit))
		{
			return null;
		}
		return AttackEvaluator.MakeCalledShotOrder(attackingUnit, evaluatedAttack, enemyUnitIndex, true);
	}

	/// <summary>
	/// Builds an aimed shot at a randomly weighted body part of the target mech. Returns null for
	/// non-mechs, targets not vulnerable to called shots, melee or DFA attacks, and any set holding
	/// a melee-type or DFA weapon.
	/// </summary>
	private static CalledShotAttackOrderInfo MakeCalledShotOrder(AbstractActor attackingUnit, AttackEvaluator.AttackEvaluation evaluatedAttack, int enemyUnitIndex, bool isMoraleAttack)
	{
		ICombatant combatant = attackingUnit.BehaviorTree.enemyUnits[enemyUnitIndex];
		Mech mech = combatant as Mech;
		if (mech == null || !mech.IsVulnerableToCalledShots())
		{
			return null;
		}
		if (evaluatedAttack.AttackType == AIUtil.AttackType.Melee || evaluatedAttack.AttackType == AIUtil.AttackType.DeathFromAbove)
		{
			return null;
		}
		Mech mech2 = attackingUnit as Mech;
		for (int i = 0; i < evaluatedAttack.WeaponList.Count; i++)
		{
			Weapon weapon = evaluatedAttack.WeaponList[i];
			if (weapon.Category == WeaponCategory.Melee || weapon.Type == WeaponType.Melee || (mech2 != null && (weapon == mech2.DFAWeapon || weapon == mech2.MeleeWeapon)))
			{
				return null;
			}
		}
		List<ArmorLocation> list = new List<ArmorLocation>
		{
			ArmorLocation.Head,
			ArmorLocation.CenterTorso,
			ArmorLocation.LeftTorso,
			ArmorLocation.LeftArm,
			ArmorLocation.LeftLeg,
			ArmorLocation.RightTorso,
			ArmorLocation.RightArm,
			ArmorLocation.RightLeg
		};
		// Must stay index-aligned with the armor location list above; each pair is passed
		// together.
		List<ChassisLocations> list2 = new List<ChassisLocations>
		{
			ChassisLocations.Head,
			ChassisLocations.CenterTorso,
			ChassisLocations.LeftTorso,
			ChassisLocations.LeftArm,
			ChassisLocations.LeftLeg,
			ChassisLocations.RightTorso,
			ChassisLocations.RightArm,
			ChassisLocations.RightLeg
		};
		List<float> list3 = new List<float>(list.Count);
		float num = 0f;
		for (int j = 0; j < list.Count; j++)
		{
			float num2 = AttackEvaluator.CalcCalledShotLocationTargetChance(mech, list[j], list2[j]);
			list3.Add(num2);
			num += num2;
		}
		// Weighted random pick over the locations. Example: weights head 10, center torso 20 and a
		// draw of 25: after the head, 15 remains, which is below 20, so center torso is chosen.
		float num3 = UnityEngine.Random.Range(0f, num);
		CalledShotAttackOrderInfo calledShotAttackOrderInfo = null;
		for (int k = 0; k < list.Count; k++)
		{
			float num4 = list3[k];
			if (num3 < num4)
			{
				calledShotAttackOrderInfo = new CalledShotAttackOrderInfo(mech, list[k], isMoraleAttack);
				break;
			}
			num3 -= num4;
		}
		// Reached when every weight is zero, so the draw is 0 and never below a weight. Also
		// reached when the draw lands exactly on the total, which Unity's float Random.Range can
		// return because its maximum is inclusive.
		if (calledShotAttackOrderInfo == null)
		{
			Debug.LogError("Failed to calculate called shot. Targeting head as fallback.");
			calledShotAttackOrderInfo = new CalledShotAttackOrderInfo(mech, ArmorLocation.Head, isMoraleAttack);
		}
		for (int l = 0; l < evaluatedAttack.WeaponList.Count; l++)
		{
			Weapon weapon2 = evaluatedAttack.WeaponList[l];
			AIUtil.LogAI("Called Shot: Adding weapon " + weapon2.Name, "AI.DecisionMaking");
			calledShotAttackOrderInfo.AddWeapon(weapon2);
		}
		return calledShotAttackOrderInfo;
	}

	/// <summary>
	/// Weight for aiming at one location, read from the target mech's behavior variables. A
	/// destroyed location gets 0. Damaged locations have their base scaled, then a bonus
	/// proportional to the damage of the working weapons mounted there is added. Example: base 5 ×
	/// 0.5 = 2.5, plus 0.1 × (2 shots × 10) = 2, gives 4.5.
	/// </summary>
	private static float CalcCalledShotLocationTargetChance(Mech targetMech, ArmorLocation armorLoc, ChassisLocations chassisLoc)
	{
		float num = 0f;
		LocationDamageLevel locationDamageLevel = targetMech.GetLocationDamageLevel(chassisLoc);
		if (locationDamageLevel == LocationDamageLevel.Destroyed)
		{
			return 0f;
		}
		switch (armorLoc)
		{
		case ArmorLocation.Head:
			num = targetMech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CalledShotHeadBaseChance).FloatVal;
			break;
		case ArmorLocation.CenterTorso:
			num = targetMech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CalledShotCenterTorsoBaseChance).FloatVal;
			break;
		default:
			num = targetMech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CalledShotOtherBaseChance).FloatVal;
			break;
		}
		if (locationDamageLevel == LocationDamageLevel.Penalized || locationDamageLevel == LocationDamageLevel.NonFunctional)
		{
			num *= targetMech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CalledShotDamagedChanceMultiplier).FloatVal;
		}
		List<MechComponent> componentsForLocation = targetMech.GetComponentsForLocation(chassisLoc, ComponentType.Weapon);
		float num2 = 0f;
		for (int i = 0; i < componentsForLocation.Count; i++)
		{
			Weapon weapon = componentsForLocation[i] as Weapon;
			if (weapon != null && weapon.CanFire)
			{
				float num3 = (float)weapon.ShotsWhenFired * weapon.DamagePerShot;
				num2 += num3;
			}
		}
		num += targetMech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CalledShotWeaponDamageChance).FloatVal * num2;
		return num;
	}

	/// <summary>
	/// Only sensor lock is handled; any other ability logs an error and returns null.
	/// </summary>
	private static ActiveAbilityOrderInfo MakeActiveAbilityOrderInfo(AbstractActor attackingUnit, AbstractActor targetUnit, ActiveAbilityID ability)
	{
		if (ability == ActiveAbilityID.SensorLock)
		{
			return new SensorLockOrderInfo(attackingUnit, targetUnit);
		}
		Debug.LogError("unknown ability: " + ability);
		return null;
	}

	public class AttackEvaluation : IComparable
	{
		public List<Weapon> WeaponList;

		public AIUtil.AttackType AttackType;

		public float HeatGenerated;

		public float ExpectedDamage;

		public float lowestHitChance;

		public AttackEvaluation()
		{
		}

		/// <summary>
		/// Sorts by descending expected damage, then descending lowest hit chance, then ascending
		/// heat, then fewer weapons. A non-evaluation argument always returns -1.
		/// </summary>
		public int CompareTo(object otherObj)
		{
			AttackEvaluator.AttackEvaluation attackEvaluation = otherObj as AttackEvaluator.AttackEvaluation;
			if (attackEvaluation == null)
			{
				return -1;
			}
			int num = this.ExpectedDamage.CompareTo(attackEvaluation.ExpectedDamage);
			if (num != 0)
			{
				return -num;
			}
			int num2 = this.lowestHitChance.CompareTo(attackEvaluation.lowestHitChance);
			if (num2 != 0)
			{
				return -num2;
			}
			int num3 = this.HeatGenerated.CompareTo(attackEvaluation.HeatGenerated);
			if (num3 != 0)
			{
				return num3;
			}
			return this.WeaponList.Count.CompareTo(attackEvaluation.WeaponList.Count);
		}

		public static List<AttackEvaluator.AttackEvaluation> EvaluateAttacks(AbstractActor unit, ICombatant target, List<List<Weapon>>[] weaponSetListByAttack, Vector3 attackPosition, Vector3 targetPosition, bool targetIsEvasive)
		{
			List<AttackEvaluator.AttackEvaluation> list = new List<AttackEvaluator.AttackEvaluation>();
			for (int i = 0; i < 3; i++)
			{
				List<List<Weapon>> list2 = weaponSetListByAttack[i];
				// A null slot means that attack type was not allowed for this target.
				if (list2 != null)
				{
					for (int j = 0; j < list2.Count; j++)
					{
						List<Weapon> list3 = list2[j];
						AttackEvaluator.AttackEvaluation attackEvaluation = new AttackEvaluator.AttackEvaluation();
						attackEvaluation.WeaponList = list3;
						// The array index becomes the attack type, so slots 0, 1 and 2 must stay
						// in the same order as AIUtil.AttackType's Shooting, Melee and
						// DeathFromAbove values.
						attackEvaluation.AttackType = (AIUtil.AttackType)i;
						attackEvaluation.HeatGenerated = AIUtil.HeatForAttack(list3);
						attackEvaluation.ExpectedDamage = AIUtil.ExpectedDamageForAttack(unit, attackEvaluation.AttackType, list3, target, attackPosition, targetPosition, true, unit);
						attackEvaluation.lowestHitChance = AIUtil.LowestHitChance(list3, target, attackPosition, targetPosition, targetIsEvasive);
						list.Add(attackEvaluation);
					}
				}
			}
			return list;
		}
	}
}
