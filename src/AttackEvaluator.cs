/*
 * Chooses what an AI unit attacks this turn and with which weapons, and also gives hit-point
 * estimates for a target. MakeAttackOrder scores the lance's designated target and then each other
 * live enemy through MakeAttackOrderForTarget. That method sorts weapons into shooting, melee and
 * DFA groups and builds every subset of each group with MakeWeaponSets (or a pruned version for
 * evasive mech targets). AttackEvaluation scores and sorts those subsets, and the first one that
 * passes every check becomes an offensive-push, called-shot, multi-target or plain order. Both
 * methods write to the unit's shoot debug StringBuilder, which only the call that created it
 * finalizes.
 */
using BattleTech;
using ZENVORIA.Util;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class AttackEvaluator
{
	/// <summary>
	/// Returns the largest fraction of armor lost over the locations the attacker can hit. A
	/// location with 0 max armor counts as fully damaged (1). Example: max 40 and current 10 gives
	/// 1 - 10/40 = 0.75. An empty location list gives 0.
	/// </summary>
	private static float MaxDamageLevel(AbstractActor attackingUnit, ICombatant targetUnit)
	{
		float maxDamage = 0f;
		List<int> possibleHitLocations = targetUnit.GetPossibleHitLocations(attackingUnit);
		for (int i = 0; i < possibleHitLocations.Count; i++)
		{
			float damageLevel = 0f;
			float maxArmor = targetUnit.MaxArmorForLocation(possibleHitLocations[i]);
			if (maxArmor == 0f)
			{
				damageLevel = 1f;
			}
			else
			{
				damageLevel = 1f - targetUnit.ArmorForLocation(possibleHitLocations[i]) / maxArmor;
			}
			maxDamage = Mathf.Max(maxDamage, damageLevel);
		}
		return maxDamage;
	}

	/// <summary>
	/// Estimates the least damage that could kill the target. For a mech it takes the lower
	/// structure of head and center torso, and the lowest of front and rear center torso armor,
	/// each scaled by a behavior-variable multiplier. A legged mech also counts its remaining leg.
	/// The armor and structure minimums are taken separately, so they can come from different
	/// locations. Example: head 9, CT 30, CT armor 40×1, rear 10×1 gives 10 + 9 = 19. Targets of
	/// other types not handled below return -1.
	/// </summary>
	public static float MinHitPoints(ICombatant targetUnit)
	{
		Mech mech = targetUnit as Mech;
		if (mech != null)
		{
			// Starting at float.MaxValue lets the first Mathf.Min take the real armor value.
			float minArmor = float.MaxValue;
			float minStructure = Mathf.Min(mech.GetCurrentStructure(ChassisLocations.Head), mech.GetCurrentStructure(ChassisLocations.CenterTorso));
			minArmor = Mathf.Min(minArmor, targetUnit.ArmorForLocation((int)ArmorLocation.CenterTorso) * mech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CenterTorsoArmorMultiplier).FloatVal);
			minArmor = Mathf.Min(minArmor, targetUnit.ArmorForLocation((int)ArmorLocation.CenterTorsoRear) * mech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CenterTorsoRearArmorMultiplier).FloatVal);
			float legArmorMultiplier = mech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_RemainingLegArmorMultiplier).FloatVal;
			// When the left leg is destroyed, the right leg's structure and scaled armor are used.
			// Otherwise the left leg's values are used.
			if (mech.IsLegged)
			{
				if (mech.IsLocationDestroyed(ChassisLocations.LeftLeg))
				{
					minStructure = Mathf.Min(minStructure, mech.GetCurrentStructure(ChassisLocations.RightLeg));
					minArmor = Mathf.Min(minArmor, targetUnit.ArmorForLocation((int)ArmorLocation.RightLeg) * legArmorMultiplier);
				}
				else
				{
					minStructure = Mathf.Min(minStructure, mech.GetCurrentStructure(ChassisLocations.LeftLeg));
					minArmor = Mathf.Min(minArmor, targetUnit.ArmorForLocation((int)ArmorLocation.LeftLeg) * legArmorMultiplier);
				}
			}
			return minArmor + minStructure;
		}
		// Takes the smallest armor + structure sum over real vehicle locations. The Invalid, All,
		// None and MainBody enum values are excluded because they are not single locations.
		if (targetUnit as Vehicle != null)
		{
			float minHitPoints = float.MaxValue;
			foreach (VehicleChassisLocations vehicleChassisLocations in Enum.GetValues(typeof(VehicleChassisLocations)))
			{
				if (vehicleChassisLocations != VehicleChassisLocations.Invalid && vehicleChassisLocations != VehicleChassisLocations.All && vehicleChassisLocations != VehicleChassisLocations.None && vehicleChassisLocations != VehicleChassisLocations.MainBody)
				{
					minHitPoints = Mathf.Min(minHitPoints, targetUnit.ArmorForLocation((int)vehicleChassisLocations) + targetUnit.StructureForLocation((int)vehicleChassisLocations));
				}
			}
			return minHitPoints;
		}
		if (targetUnit as Building != null)
		{
			Building building = targetUnit as Building;
			return building.CurrentStructure;
		}
		if (targetUnit as Turret != null)
		{
			Turret turret = targetUnit as Turret;
			// A turret has no per-location split here, so its whole armor plus structure is the
			// estimate.
			return turret.CurrentArmor + turret.TurretStructure;
		}
		return -1f;
	}

	/// <summary>
	/// For a mech, adds the lowest current armor over all ArmorLocation values to the head and
	/// center torso structure. Vehicles and buildings use the same rules as MinHitPoints. Any
	/// target that is not a mech, vehicle or building returns -1.
	/// </summary>
	public static float GetHitPointsFromAttackerPosition(ICombatant targetUnit, Vector3 attackerPosition)
	{
		Mech mech = targetUnit as Mech;
		if (mech != null)
		{
			float minArmor = float.MaxValue;
			foreach (object obj in Enum.GetValues(typeof(ArmorLocation)))
			{
				// Enum.GetValues yields boxed enum values, so each is cast through int. Invalid
				// and None are then filtered out because they are not real locations.
				ArmorLocation armorLocation = (ArmorLocation)((int)obj);
				if (armorLocation != ArmorLocation.Invalid && armorLocation != ArmorLocation.None)
				{
					minArmor = Mathf.Min(minArmor, targetUnit.ArmorForLocation((int)armorLocation));
				}
			}
			return minArmor + mech.GetCurrentStructure(ChassisLocations.Head) + mech.GetCurrentStructure(ChassisLocations.CenterTorso);
		}
		if (targetUnit as Vehicle != null)
		{
			float minHitPoints = float.MaxValue;
			foreach (VehicleChassisLocations vehicleChassisLocations in Enum.GetValues(typeof(VehicleChassisLocations)))
			{
				if (vehicleChassisLocations != VehicleChassisLocations.Invalid && vehicleChassisLocations != VehicleChassisLocations.All && vehicleChassisLocations != VehicleChassisLocations.None && vehicleChassisLocations != VehicleChassisLocations.MainBody)
				{
					minHitPoints = Mathf.Min(minHitPoints, targetUnit.ArmorForLocation((int)vehicleChassisLocations) + targetUnit.StructureForLocation((int)vehicleChassisLocations));
				}
			}
			return minHitPoints;
		}
		if (targetUnit as Building != null)
		{
			Building building = targetUnit as Building;
			return building.CurrentStructure;
		}
		return -1f;
	}

	/// <summary>
	/// Same shape as GetHitPointsFromAttackerPosition, but uses max armor and max structure, so it
	/// gives the undamaged figure. Buildings still report CurrentStructure.
	/// </summary>
	public static float MinOriginalHitPoints(AbstractActor attackingUnit, ICombatant targetUnit)
	{
		Mech mech = targetUnit as Mech;
		if (mech != null)
		{
			float minArmor = float.MaxValue;
			foreach (object obj in Enum.GetValues(typeof(ArmorLocation)))
			{
				ArmorLocation armorLocation = (ArmorLocation)((int)obj);
				if (armorLocation != ArmorLocation.Invalid && armorLocation != ArmorLocation.None)
				{
					minArmor = Mathf.Min(minArmor, targetUnit.MaxArmorForLocation((int)armorLocation));
				}
			}
			return minArmor + mech.GetMaxStructure(ChassisLocations.Head) + mech.GetMaxStructure(ChassisLocations.CenterTorso);
		}
		if (targetUnit as Vehicle != null)
		{
			float minHitPoints = float.MaxValue;
			foreach (VehicleChassisLocations vehicleChassisLocations in Enum.GetValues(typeof(VehicleChassisLocations)))
			{
				if (vehicleChassisLocations != VehicleChassisLocations.Invalid && vehicleChassisLocations != VehicleChassisLocations.All && vehicleChassisLocations != VehicleChassisLocations.None && vehicleChassisLocations != VehicleChassisLocations.MainBody)
				{
					minHitPoints = Mathf.Min(minHitPoints, targetUnit.MaxArmorForLocation((int)vehicleChassisLocations) + targetUnit.MaxStructureForLocation((int)vehicleChassisLocations));
				}
			}
			return minHitPoints;
		}
		if (targetUnit as Building != null)
		{
			Building building = targetUnit as Building;
			return building.CurrentStructure;
		}
		return -1f;
	}

	/// <summary>
	/// Returns the larger fraction of armor lost over the two legs. Unlike MaxDamageLevel, a leg
	/// with 0 max armor counts as 0 damage here. Example: left 20/40 and right 30/30 gives max(0.5,
	/// 0) = 0.5.
	/// </summary>
	private static float LegDamageLevel(Mech mech)
	{
		List<ArmorLocation> legLocations = new List<ArmorLocation>();
		legLocations.Add(ArmorLocation.LeftLeg);
		legLocations.Add(ArmorLocation.RightLeg);
		float maxDamage = 0f;
		for (int i = 0; i < legLocations.Count; i++)
		{
			float maxArmor = mech.GetMaxArmor(legLocations[i]);
			float currentArmor = mech.GetCurrentArmor(legLocations[i]);
			float damageLevel = 0f;
			if (maxArmor > 0f)
			{
				damageLevel = 1f - currentArmor / maxArmor;
			}
			maxDamage = Mathf.Max(maxDamage, damageLevel);
		}
		return maxDamage;
	}

	/// <summary>
	/// Builds every subset of the weapon list, the empty set included, so n weapons give 2^n sets.
	/// Example: [A, B] recurses to [B], which gives [[], [B]]. Adding A then yields [[], [A], [B],
	/// [B, A]]. Each set in the result is a separate list object. The count grows fast: 10 weapons
	/// make 1024 sets for scoring.
	/// </summary>
	private static List<List<Weapon>> MakeWeaponSets(List<Weapon> potentialWeapons)
	{
		List<List<Weapon>> weaponSets = new List<List<Weapon>>();
		if (potentialWeapons.Count > 0)
		{
			Weapon firstWeapon = potentialWeapons[0];
			// Recursion depth equals the weapon count. GetRange makes a new shorter list at each
			// level.
			List<List<Weapon>> otherWeaponSets = AttackEvaluator.MakeWeaponSets(potentialWeapons.GetRange(1, potentialWeapons.Count - 1));
			for (int i = 0; i < otherWeaponSets.Count; i++)
			{
				List<Weapon> weaponSet = otherWeaponSets[i];
				weaponSets.Add(weaponSet);
				List<Weapon> weaponSetWithFirst = new List<Weapon>(weaponSet);
				weaponSetWithFirst.Add(firstWeapon);
				weaponSets.Add(weaponSetWithFirst);
			}
		}
		else
		{
			// The base case returns one empty set, so the caller's loop always has a set to copy
			// and extend.
			weaponSets.Add(new List<Weapon>());
		}
		return weaponSets;
	}

	/// <summary>
	/// For evasive targets, keeps only firable weapons whose hit chance reaches toHitFrac. At most
	/// one weapon below the floor is added back: the ammo-free one with the best expected damage
	/// (hit × shots × damage per shot). Only if no ammo-free candidate exists is the best
	/// ammo-using one chosen instead. Example: floor 0.4, laser at 0.3 with no ammo, autocannon at
	/// 0.35 with ammo: the laser is added back. The subsets of the kept list are then built.
	/// </summary>
	private static List<List<Weapon>> MakeWeaponSetsForEvasive(List<Weapon> potentialWeapons, float toHitFrac, ICombatant target, Vector3 shooterPosition)
	{
		List<Weapon> keptWeapons = new List<Weapon>();
		List<Weapon> belowFloorWithoutAmmo = new List<Weapon>();
		List<Weapon> belowFloorWithAmmo = new List<Weapon>();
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
						belowFloorWithoutAmmo.Add(weapon);
					}
					else
					{
						belowFloorWithAmmo.Add(weapon);
					}
				}
				else
				{
					keptWeapons.Add(weapon);
				}
			}
		}
		// float.MinValue as the start means the first candidate is always picked, even when its
		// expected damage is 0.
		float bestExpectedDamage = float.MinValue;
		Weapon bestWeapon = null;
		for (int j = 0; j < belowFloorWithoutAmmo.Count; j++)
		{
			Weapon weapon = belowFloorWithoutAmmo[j];
			float toHitFromPosition = weapon.GetToHitFromPosition(target, 1, shooterPosition, target.CurrentPosition, true, true, false);
			float expectedDamage = toHitFromPosition * weapon.ShotsWhenFired * weapon.DamagePerShot;
			if (expectedDamage > bestExpectedDamage)
			{
				bestExpectedDamage = expectedDamage;
				bestWeapon = weapon;
			}
		}
		if (bestWeapon == null)
		{
			// Ammo-using weapons are considered only when no ammo-free weapon fell below the
			// floor.
			for (int k = 0; k < belowFloorWithAmmo.Count; k++)
			{
				Weapon weapon = belowFloorWithAmmo[k];
				float toHitFromPosition = weapon.GetToHitFromPosition(target, 1, shooterPosition, target.CurrentPosition, true, true, false);
				float expectedDamage = toHitFromPosition * weapon.ShotsWhenFired * weapon.DamagePerShot;
				if (expectedDamage > bestExpectedDamage)
				{
					bestExpectedDamage = expectedDamage;
					bestWeapon = weapon;
				}
			}
		}
		if (bestWeapon != null)
		{
			keptWeapons.Add(bestWeapon);
		}
		return AttackEvaluator.MakeWeaponSets(keptWeapons);
	}

	/// <summary>
	/// Moves the collected shoot text into the AI log cache under a "shoot" file name. It then sets
	/// the builder to null so the next top-level MakeAttackOrder starts a fresh log.
	/// </summary>
	private static void FinalizeShootContextLog(AbstractActor unit)
	{
		string text = unit.BehaviorTree.debugLogShootContextStringBuilder.ToString();
		unit.BehaviorTree.debugLogShootContextStringBuilder = null;
		string filename = unit.Combat.AILogCache.MakeFilename("shoot");
		unit.Combat.AILogCache.AddLogData(filename, text);
	}

	/// <summary>
	/// Returns the order for the designated target unless another enemy beats it by the configured
	/// damage or firepower-takeaway margin. Returns Failure when there are no enemies or no usable
	/// attack.
	/// </summary>
	public static BehaviorTreeResults MakeAttackOrder(AbstractActor unit, bool isStationary)
	{
		if (unit == null)
		{
			return new BehaviorTreeResults(BehaviorNodeState.Failure);
		}
		// Records whether this call owns the debug builder. If an outer caller already made one,
		// this call only adds to it, and finalizing is left to that owner on every return path.
		bool createdShootLog = false;
		if (unit.BehaviorTree.debugLogShootContextStringBuilder == null)
		{
			createdShootLog = true;
			unit.BehaviorTree.debugLogShootContextStringBuilder = new StringBuilder();
		}
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "making attack order");
		if (unit.BehaviorTree.enemyUnits.Count == 0)
		{
			AIUtil.LogAI("no enemy units", unit, "AI.DecisionMaking");
			unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "no enemy units. not shooting. Failure.");
			if (createdShootLog)
			{
				AttackEvaluator.FinalizeShootContextLog(unit);
			}
			return new BehaviorTreeResults(BehaviorNodeState.Failure);
		}
		AIUtil.LogAI("enemy unit count: " + unit.BehaviorTree.enemyUnits.Count, unit, "AI.DecisionMaking");
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "Enemy Unit Count: " + unit.BehaviorTree.enemyUnits.Count);
		AIUtil.LogAI("Evaluating attack from pos " + unit.CurrentPosition, unit, "AI.DecisionMaking");
		float designatedDamage = 0f;
		BehaviorTreeResults designatedResult = null;
		AbstractActor designatedTarget = null;
		float designatedTakeaway = 0f;
		AITeam aiteam = unit.team as AITeam;
		// The designated target is scored only if it appears in enemyUnits. Its index i is passed
		// on so called-shot code reads the same enemy from enemyUnits.
		if (aiteam != null && aiteam.DesignatedTargetForLance.ContainsKey(unit.lance))
		{
			designatedTarget = aiteam.DesignatedTargetForLance[unit.lance];
			if (designatedTarget != null && !designatedTarget.IsDead)
			{
				for (int i = 0; i < unit.BehaviorTree.enemyUnits.Count; i++)
				{
					if (unit.BehaviorTree.enemyUnits[i] == designatedTarget)
					{
						designatedDamage = AttackEvaluator.MakeAttackOrderForTarget(unit, designatedTarget, i, isStationary, out designatedResult);
						designatedTakeaway = AIAttackEvaluator.EvaluateFirepowerReductionFromAttack(unit, unit.CurrentPosition, designatedTarget, designatedTarget.CurrentPosition, designatedTarget.CurrentRotation, unit.Weapons, MeleeAttackType.NotSet);
						break;
					}
				}
			}
		}
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "Designated Target Attack Damage: " + designatedDamage);
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "Designated Target Firepower Takeaway: " + designatedTakeaway);
		// The behavior variables are percentages. Example: 20 becomes 0.2, so an opportunity
		// target needs more than 1.2 times the designated damage.
		float damageThresholdPercent = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_OpportunityFireExceedsDesignatedTargetByPercentage).FloatVal;
		float damageThreshold = damageThresholdPercent / 100f;
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "Opportunity Fire Damage Threshold (%): " + damageThresholdPercent);
		float takeawayThresholdPercent = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_OpportunityFireExceedsDesignatedTargetFirepowerTakeawayByPercentage).FloatVal;
		float takeawayThreshold = takeawayThresholdPercent / 100f;
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "Opportunity Fire Takeaway Threshold (%): " + takeawayThresholdPercent);
		for (int j = 0; j < unit.BehaviorTree.enemyUnits.Count; j++)
		{
			ICombatant combatant = unit.BehaviorTree.enemyUnits[j];
			// The designated target was already scored above, and dead enemies are skipped. With
			// no designated target, both baselines stay 0, so the first enemy in list order with
			// positive damage or takeaway and a real order is returned without comparing later
			// enemies.
			if (combatant != designatedTarget && !combatant.IsDead)
			{
				AbstractActor enemyActor = combatant as AbstractActor;
				if (enemyActor != null)
				{
					Pilot pilot = enemyActor.GetPilot();
					string callsign = (pilot != null) ? pilot.Description.Callsign : "???";
					unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Target: {0} {1} {2}", enemyActor.DisplayName, enemyActor.VariantName, callsign));
				}
				else
				{
					unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Target: {0}", combatant.DisplayName));
				}
				BehaviorTreeResults enemyResult;
				float damage = AttackEvaluator.MakeAttackOrderForTarget(unit, combatant, j, isStationary, out enemyResult);
				float takeaway = AIAttackEvaluator.EvaluateFirepowerReductionFromAttack(unit, unit.CurrentPosition, combatant, combatant.CurrentPosition, combatant.CurrentRotation, unit.Weapons, MeleeAttackType.NotSet);
				unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Damage to Target: {0}", damage));
				unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Damage Takeaway from Target: {0}", takeaway));
				// Only opportunity targets that are evasive actors get this bonus. It is the extra
				// expected damage lancemates would deal once this attack strips pips. The
				// designated target's score does not include it.
				if (enemyActor != null && enemyActor.IsEvasive)
				{
					int pipsRemoved = AttackEvaluator.CountPipsRemovedByAttack(unit, unit.CurrentPosition, enemyActor, combatant.CurrentPosition, combatant.CurrentRotation, unit.Weapons, MeleeAttackType.NotSet);
					unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Pips Removed from Target: {0}", pipsRemoved));
					if (pipsRemoved > 0)
					{
						float additionalDamage = AttackEvaluator.AdditionalDamageFromFriendsGainedByAttackingEvasiveTarget(unit, enemyActor, combatant.CurrentPosition, pipsRemoved);
						unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Additional Damage Gained as a result of my attack: {0}", additionalDamage));
						damage += additionalDamage;
					}
				}
				unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("Comparing damage to: {0} and takeaway to: {1}", designatedDamage, designatedTakeaway));
				// Either margin is enough. Example: designated damage 50 with threshold 0.2 needs
				// more than 60. A result without orderInfo is never taken, even if its scores are
				// high.
				if (enemyResult != null && enemyResult.orderInfo != null && (damage > designatedDamage * (1f + damageThreshold) || takeaway > designatedTakeaway * (1f + takeawayThreshold)))
				{
					// The order may be single-target or multi-target. Both branches below only log
					// weapons and targets before the order is returned.
					AttackOrderInfo attackOrderInfo = enemyResult.orderInfo as AttackOrderInfo;
					MultiTargetAttackOrderInfo multiTargetAttackOrderInfo = enemyResult.orderInfo as MultiTargetAttackOrderInfo;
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
							AttackOrderInfo subTargetOrder = multiTargetAttackOrderInfo.SubTargetOrders[l];
							AbstractActor subTargetActor = subTargetOrder.TargetUnit as AbstractActor;
							if (subTargetActor != null)
							{
								Pilot subTargetPilot = subTargetActor.GetPilot();
								string subTargetCallsign = (subTargetPilot != null) ? subTargetPilot.Description.Callsign : "???";
								unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "target: " + subTargetOrder.TargetUnit.DisplayName + " " + subTargetCallsign);
							}
							else
							{
								unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "target: " + subTargetOrder.TargetUnit.DisplayName);
							}
							for (int m = 0; m < subTargetOrder.Weapons.Count; m++)
							{
								Weapon weapon = subTargetOrder.Weapons[m];
								unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "weapon: " + weapon.Name);
							}
						}
					}
					unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "taking opportunity fire shot. Success");
					if (createdShootLog)
					{
						AttackEvaluator.FinalizeShootContextLog(unit);
					}
					return enemyResult;
				}
			}
		}
		// Falls back to the designated target only when no opportunity target passed and the
		// designated attack produced a real order.
		if (designatedResult != null && designatedResult.orderInfo != null)
		{
			unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "attacking designated target. Success");
			if (createdShootLog)
			{
				AttackEvaluator.FinalizeShootContextLog(unit);
			}
			return designatedResult;
		}
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "no good attacks. not shooting. Failure.");
		if (createdShootLog)
		{
			AttackEvaluator.FinalizeShootContextLog(unit);
		}
		return new BehaviorTreeResults(BehaviorNodeState.Failure);
	}

	/// <summary>
	/// Estimates how much more expected damage lancemates deal to an evasive target if it loses
	/// pipsRemoved pips before they fire. Counted friends are lancemates in the current phase that
	/// have not acted yet, plus every lancemate in each later phase. Phases wrap from 5 to 1 and
	/// stop at the target's own initiative phase. Example: current phase 2 and target phase 4 add
	/// phases 3 and 4. Lancemate initiatives and the current phase must be keys 1 to 5, or the
	/// dictionary lookups throw.
	/// </summary>
	private static float AdditionalDamageFromFriendsGainedByAttackingEvasiveTarget(AbstractActor unit, AbstractActor target, Vector3 targetPosition, int pipsRemoved)
	{
		List<AbstractActor> friendsBeforeTarget = new List<AbstractActor>();
		Dictionary<int, List<AbstractActor>> lanceMatesByPhase = new Dictionary<int, List<AbstractActor>>();
		for (int i = 1; i <= 5; i++)
		{
			lanceMatesByPhase[i] = new List<AbstractActor>();
		}
		for (int j = 0; j < unit.lance.unitGuids.Count; j++)
		{
			string guid = unit.lance.unitGuids[j];
			// The attacking unit itself is left out. Only its lancemates can profit from the pips
			// it strips.
			if (!(guid == unit.GUID))
			{
				AbstractActor lanceMate = unit.Combat.ItemRegistry.GetItemByGUID<AbstractActor>(guid);
				lanceMatesByPhase[lanceMate.Initiative].Add(lanceMate);
			}
		}
		int currentPhase = unit.Combat.TurnDirector.CurrentPhase;
		for (int k = 0; k < lanceMatesByPhase[currentPhase].Count; k++)
		{
			AbstractActor lanceMate = lanceMatesByPhase[currentPhase][k];
			if (!lanceMate.HasActivatedThisRound)
			{
				friendsBeforeTarget.Add(lanceMate);
			}
		}
		int phase = currentPhase;
		// If the target acts in the current phase, the loop body never runs, and only
		// not-yet-activated current-phase lancemates count.
		while (target.Initiative != phase)
		{
			phase++;
			if (phase > 5)
			{
				phase = 1;
			}
			for (int l = 0; l < lanceMatesByPhase[phase].Count; l++)
			{
				friendsBeforeTarget.Add(lanceMatesByPhase[phase][l]);
			}
		}
		float damageWithPipsRemoved = 0f;
		float damageWithCurrentPips = 0f;
		int evasivePipsCurrent = target.EvasivePipsCurrent;
		// Clamped at 0 so removing more pips than the target has cannot give a negative pip count.
		int reducedPips = Mathf.Max(0, evasivePipsCurrent - pipsRemoved);
		for (int m = 0; m < friendsBeforeTarget.Count; m++)
		{
			AbstractActor friend = friendsBeforeTarget[m];
			for (int n = 0; n < friend.Weapons.Count; n++)
			{
				Weapon weapon = friend.Weapons[n];
				if (weapon.CanFire && friend.HasLOFToTargetUnit(target, weapon))
				{
					// The target's pip count is set before each hit-chance query because
					// GetToHitFromPosition reads it. The original value is put back after the
					// loop.
					target.EvasivePipsCurrent = evasivePipsCurrent;
					float toHitFromPosition = weapon.GetToHitFromPosition(target, 1, friend.CurrentPosition, target.CurrentPosition, true, true, false);
					damageWithCurrentPips += toHitFromPosition * weapon.DamagePerShot * weapon.ShotsWhenFired;
					target.EvasivePipsCurrent = reducedPips;
					toHitFromPosition = weapon.GetToHitFromPosition(target, 1, friend.CurrentPosition, target.CurrentPosition, true, true, false);
					damageWithPipsRemoved += toHitFromPosition * weapon.DamagePerShot * weapon.ShotsWhenFired;
				}
			}
		}
		target.EvasivePipsCurrent = evasivePipsCurrent;
		// Positive when fewer pips raise friends' hit chances. Example: 12 expected damage at
		// reduced pips minus 8 at current pips returns 4.
		return damageWithPipsRemoved - damageWithCurrentPips;
	}

	/// <summary>
	/// 1 - missChance is the chance at least one weapon hits. Example: hits 0.5 and 0.6 give a miss chance
	/// of 0.5 × 0.4 = 0.2, so 0.8. If the expected instability would exceed the target mech's
	/// maximum stability, all its pips are assumed removed. Otherwise one pip is removed when the
	/// threshold is met, or none.
	/// </summary>
	private static int CountPipsRemovedByAttack(AbstractActor unit, Vector3 unitPosition, AbstractActor targetUnit, Vector3 targetPosition, Quaternion targetRotation, List<Weapon> weapons, MeleeAttackType meleeAttackType)
	{
		float missChance = 1f;
		float expectedInstability = 0f;
		for (int i = 0; i < weapons.Count; i++)
		{
			Weapon weapon = weapons[i];
			// Each weapon's hit chance drives both the chance that every weapon misses and the
			// weighted sum of instability it adds.
			float toHitFromPosition = weapon.GetToHitFromPosition(targetUnit, 1, unit.CurrentPosition, targetPosition, true, true, false);
			missChance *= 1f - toHitFromPosition;
			expectedInstability += toHitFromPosition * weapon.Instability();
		}
		Mech mech = targetUnit as Mech;
		// Only mech targets can be knocked over by instability. Other targets go straight to the
		// probability threshold check below.
		if (mech != null && expectedInstability + mech.CurrentStability > mech.MaxStability)
		{
			return mech.EvasivePipsCurrent;
		}
		// Example: with hit chances 0.5 and 0.6 the attack lands at least once with 0.8. A
		// threshold of 0.7 then yields 1 pip removed.
		return (1f - missChance >= unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_PipStripAttackProbabilityThreshold).FloatVal) ? 1 : 0;
	}

	/// <summary>
	/// Sends the message to both the shoot debug context and the AI decision log.
	/// </summary>
	private static void LogShoot(AbstractActor unit, string msg)
	{
		unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, msg);
		AIUtil.LogAI(msg, unit, "AI.DecisionMaking");
	}

	/// <summary>
	/// Returns the expected damage of the first acceptable attack in sorted order and passes its
	/// order out. Without visibility, order is a false result and 0 is returned. When every
	/// candidate is rejected, order is null and 0 is returned, so callers check both the result and
	/// its orderInfo.
	/// </summary>
	private static float MakeAttackOrderForTarget(AbstractActor unit, ICombatant target, int enemyUnitIndex, bool isStationary, out BehaviorTreeResults order)
	{
		// Defaults for non-mech attackers: heat 0 against an acceptable level of float.MaxValue,
		// so heat never blocks them, and own leg damage 0.
		float currentHeat = 0f;
		float acceptableHeat = float.MaxValue;
		float ownLegDamage = 0f;
		Mech mech = unit as Mech;
		if (mech != null)
		{
			currentHeat = mech.CurrentHeat;
			acceptableHeat = AIUtil.GetAcceptableHeatLevelForMech(mech);
			ownLegDamage = AttackEvaluator.LegDamageLevel(mech);
		}
		AttackEvaluator.LogShoot(unit, "heat level: " + currentHeat);
		AttackEvaluator.LogShoot(unit, "acceptable heat: " + acceptableHeat);
		float existingTargetDamageForDFA = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_ExistingTargetDamageForDFAAttack).FloatVal;
		float ownMaxLegDamageForDFA = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_OwnMaxLegDamageForDFAAttack).FloatVal;
		float existingTargetDamageForOverheat = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_ExistingTargetDamageForOverheatAttack).FloatVal;
		float weaponToHitThreshold = unit.BehaviorTree.weaponToHitThreshold;
		// How badly the target is already hurt. This gates both DFA attacks and attacks that would
		// overheat.
		float targetDamageLevel = AttackEvaluator.MaxDamageLevel(unit, target);
		AttackEvaluator.LogShoot(unit, string.Concat(new object[]
		{
			"Evaluating attack target ",
			target.DisplayName,
			" at ",
			target.CurrentPosition
		}));
		if (!AIUtil.UnitHasVisibilityToTargetFromCurrentPosition(unit, target))
		{
			order = BehaviorTreeResults.BehaviorTreeResultsFromBoolean(false);
			return 0f;
		}
		// Index 0 holds shooting weapons, 1 melee and 2 DFA. EvaluateAttacks casts the index to
		// AIUtil.AttackType, so these positions must match that enum's Shooting, Melee and
		// DeathFromAbove values.
		List<Weapon>[] weaponsByAttackType = new List<Weapon>[]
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
				bool willFireAtTarget = weapon.WillFireAtTargetFromPosition(target, unit.CurrentPosition, unit.CurrentRotation);
				bool hasLOF = unit.Combat.LOFCache.UnitHasLOFToTarget(unit, target, weapon);
				// Range is the straight-line distance between current positions compared with the
				// weapon's MaxRange.
				bool inRange = (target.CurrentPosition - unit.CurrentPosition).magnitude <= weapon.MaxRange;
				AttackEvaluator.LogShoot(unit, "will fire at target? " + willFireAtTarget);
				AttackEvaluator.LogShoot(unit, "hasLOF? " + hasLOF);
				AttackEvaluator.LogShoot(unit, "inRange? " + inRange);
				if (willFireAtTarget && hasLOF && inRange)
				{
					AttackEvaluator.LogShoot(unit, "willFireAtTarget and LOF");
					weaponsByAttackType[0].Add(weapon);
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
					weaponsByAttackType[1].Add(weapon);
					weaponsByAttackType[2].Add(weapon);
				}
			}
		}
		Mech targetMech = target as Mech;
		bool targetIsEvasive = targetMech != null && targetMech.IsEvasive;
		// Entries for skipped attack types stay null, and EvaluateAttacks skips null entries.
		List<List<Weapon>>[] weaponSetsByAttackType = new List<List<Weapon>>[3];
		for (int j = 0; j < 3; j++)
		{
			// Non-mech attackers only get shooting sets.
			if (mech == null && (j == 1 || j == 2))
			{
				continue;
			}
			if (j == 1 && !unit.CanEngageTarget(target))
			{
				continue;
			}
			// Melee is dropped when it would deal no expected damage. It is also dropped when the
			// target's return melee damage divided by ours exceeds the cap. Example: cap 1.5,
			// target deals 30 and we deal 15: the ratio 2 is over the cap, so melee is skipped.
			// The earlier zero check keeps the division from dividing by 0.
			if (j == 1 && targetMech != null)
			{
				float damageFromTarget = AIUtil.ExpectedDamageForMeleeAttackUsingUnitsBVs(targetMech, unit, targetMech.CurrentPosition, mech.CurrentPosition, false, unit);
				float damageToTarget = AIUtil.ExpectedDamageForMeleeAttackUsingUnitsBVs(mech, target, mech.CurrentPosition, target.CurrentPosition, false, unit);
				if (damageToTarget <= 0f)
				{
					continue;
				}
				if (damageFromTarget / damageToTarget > unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_MeleeDamageRatioCap).FloatVal)
				{
					continue;
				}
			}
			// DFA needs a legal jump from the current position, a target at least as damaged as
			// the DFA threshold, and own leg damage no greater than its limit.
			if (j == 2 && (!unit.CanDFATargetFromPosition(target, unit.CurrentPosition) || targetDamageLevel < existingTargetDamageForDFA || ownLegDamage > ownMaxLegDamageForDFA))
			{
				continue;
			}
			// targetIsEvasive is true only for mech targets, and the pruned sets are used only
			// when the attacker is also a mech.
			if (targetIsEvasive && unit is Mech)
			{
				// The behavior variable is a percentage, so 40 becomes a to-hit floor of 0.4.
				float evasiveToHitFloor = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_EvasiveToHitFloor).FloatVal / 100f;
				weaponSetsByAttackType[j] = AttackEvaluator.MakeWeaponSetsForEvasive(weaponsByAttackType[j], evasiveToHitFloor, target, unit.CurrentPosition);
			}
			else
			{
				weaponSetsByAttackType[j] = AttackEvaluator.MakeWeaponSets(weaponsByAttackType[j]);
			}
			// The subsets include the empty set. After this step every melee or DFA set holds at
			// least the mech's melee or DFA weapon, which is the plain melee or DFA attack with no
			// extra weapons.
			if (mech != null && (j == 1 || j == 2))
			{
				for (int k = 0; k < weaponSetsByAttackType[j].Count; k++)
				{
					// Each weapon set is a separate list, so appending the melee or DFA weapon here
					// grows only that one set. If MakeWeaponSets ever shared lists between sets, a
					// set could get that weapon twice.
					weaponSetsByAttackType[j][k].Add((j == 1) ? mech.MeleeWeapon : mech.DFAWeapon);
				}
			}
		}
		// Every set of every built attack type becomes one scored evaluation.
		List<AttackEvaluator.AttackEvaluation> attackEvaluations = AttackEvaluator.AttackEvaluation.EvaluateAttacks(unit, target, weaponSetsByAttackType, unit.CurrentPosition, target.CurrentPosition, targetIsEvasive);
		AttackEvaluator.LogShoot(unit, string.Format("found {0} different attack solutions", attackEvaluations.Count));
		// After sorting, the list is ordered by expected damage from high to low, then lowest hit
		// chance from high to low, then heat from low to high, then fewer weapons first. The loop
		// below can therefore take the first evaluation that passes.
		attackEvaluations.Sort();
		// These per-type bests are only logged. The choice below does not read them.
		float bestShootingDamage = 0f;
		float bestMeleeDamage = 0f;
		float bestDFADamage = 0f;
		for (int l = 0; l < attackEvaluations.Count; l++)
		{
			AttackEvaluator.AttackEvaluation attackEvaluation = attackEvaluations[l];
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
						bestDFADamage = Mathf.Max(bestDFADamage, attackEvaluation.ExpectedDamage);
					}
				}
				else
				{
					bestMeleeDamage = Mathf.Max(bestMeleeDamage, attackEvaluation.ExpectedDamage);
				}
			}
			else
			{
				bestShootingDamage = Mathf.Max(bestShootingDamage, attackEvaluation.ExpectedDamage);
			}
		}
		AttackEvaluator.LogShoot(unit, "best shooting: " + bestShootingDamage);
		AttackEvaluator.LogShoot(unit, "best melee: " + bestMeleeDamage);
		AttackEvaluator.LogShoot(unit, "best dfa: " + bestDFADamage);
		// Walks the sorted evaluations and returns on the first one that passes every check. A
		// rejected one moves on to the next.
		for (int m = 0; m < attackEvaluations.Count; m++)
		{
			AttackEvaluator.AttackEvaluation attackEvaluation = attackEvaluations[m];
			AttackEvaluator.LogShoot(unit, "evaluating attack solution #" + m);
			AttackEvaluator.LogShoot(unit, "------");
			AttackEvaluator.LogShoot(unit, "Weapons:");
			foreach (Weapon weapon in attackEvaluation.WeaponList)
			{
				AttackEvaluator.LogShoot(unit, "Weapon: " + weapon.Name);
			}
			AttackEvaluator.LogShoot(unit, "heat generated for attack solution: " + attackEvaluation.HeatGenerated);
			AttackEvaluator.LogShoot(unit, "current heat: " + currentHeat);
			AttackEvaluator.LogShoot(unit, "acceptable heat: " + acceptableHeat);
			// Non-mechs have an acceptable heat of float.MaxValue, so they never count as
			// overheating.
			bool willOverheat = attackEvaluation.HeatGenerated + currentHeat > acceptableHeat;
			AttackEvaluator.LogShoot(unit, "will overheat? " + willOverheat);
			bool enoughDamageForOverheat = targetDamageLevel >= existingTargetDamageForOverheat;
			AttackEvaluator.LogShoot(unit, "but enough damage for overheat attack? " + enoughDamageForOverheat);
			bool enoughAccuracyForOverheat = attackEvaluation.lowestHitChance >= weaponToHitThreshold;
			AttackEvaluator.LogShoot(unit, "but enough accuracy for overheat attack? " + enoughAccuracyForOverheat);
			AbstractActor targetActor = target as AbstractActor;
			// Melee also needs the attacker to be stationary and the target to be an actor, since
			// the melee path below uses it.
			if (attackEvaluation.AttackType == AIUtil.AttackType.Melee && (!unit.CanEngageTarget(target) || targetActor == null || !isStationary))
			{
				continue;
			}
			if (attackEvaluation.AttackType == AIUtil.AttackType.DeathFromAbove && (!unit.CanDFATargetFromPosition(target, unit.CurrentPosition) || targetDamageLevel < existingTargetDamageForDFA || ownLegDamage > ownMaxLegDamageForDFA))
			{
				continue;
			}
			// An overheating attack is kept only if the target is already damaged enough and even
			// the weakest hit chance in the set meets weaponToHitThreshold.
			if (willOverheat && (!enoughDamageForOverheat || !enoughAccuracyForOverheat))
			{
				AttackEvaluator.LogShoot(unit, "rejecting attack for not enough damage or accuracy on an attack that will overheat");
				continue;
			}
			// Only shooting can reach here with an empty set, because every melee and DFA set had
			// a weapon appended.
			if (attackEvaluation.WeaponList.Count == 0)
			{
				AttackEvaluator.LogShoot(unit, "rejecting attack for not having any weapons");
			}
			else if (attackEvaluation.ExpectedDamage <= 0f)
			{
				AttackEvaluator.LogShoot(unit, "rejecting attack for not having any expected damage");
			}
			else
			{
				BehaviorTreeResults results = new BehaviorTreeResults(BehaviorNodeState.Success);
				// Order forms are tried in priority: offensive push, then called shot, then
				// multi-target attack (only when not overheating), then a plain single-target
				// order.
				CalledShotAttackOrderInfo offensivePushOrder = AttackEvaluator.MakeOffensivePushOrder(unit, attackEvaluation, enemyUnitIndex);
				if (offensivePushOrder != null)
				{
					results.orderInfo = offensivePushOrder;
					results.debugOrderString = unit.DisplayName + " using offensive push";
				}
				else
				{
					CalledShotAttackOrderInfo calledShotOrder = AttackEvaluator.MakeCalledShotOrder(unit, attackEvaluation, enemyUnitIndex, false);
					if (calledShotOrder != null)
					{
						results.orderInfo = calledShotOrder;
						results.debugOrderString = unit.DisplayName + " using called shot";
					}
					else
					{
						MultiTargetAttackOrderInfo multiAttackOrder = null;
						if (!willOverheat)
						{
							multiAttackOrder = MultiAttack.MakeMultiAttackOrder(unit, attackEvaluation, enemyUnitIndex);
						}
						if (multiAttackOrder != null)
						{
							results.orderInfo = multiAttackOrder;
							results.debugOrderString = unit.DisplayName + " using multi attack";
						}
						else
						{
							AttackOrderInfo attackOrderInfo = new AttackOrderInfo(target);
							attackOrderInfo.Weapons = attackEvaluation.WeaponList;
							attackOrderInfo.TargetUnit = target;
							AIUtil.AttackType attackType = attackEvaluation.AttackType;
							if (attackType != AIUtil.AttackType.Melee)
							{
								if (attackType == AIUtil.AttackType.DeathFromAbove)
								{
									attackOrderInfo.IsDeathFromAbove = true;
									// The melee and DFA weapons are taken out of the order's
									// weapon list. The IsDeathFromAbove or IsMelee flag marks the
									// attack type instead.
									attackOrderInfo.Weapons.Remove(mech.MeleeWeapon);
									attackOrderInfo.Weapons.Remove(mech.DFAWeapon);
									List<PathNode> dfadestsForTarget = mech.JumpPathing.GetDFADestsForTarget(targetActor);
									// With nowhere to jump to, this evaluation is abandoned and
									// the loop moves on. The results built so far are discarded.
									if (dfadestsForTarget.Count == 0)
									{
										continue;
									}
									attackOrderInfo.AttackFromLocation = mech.FindBestPositionToMeleeFrom(targetActor, dfadestsForTarget);
								}
							}
							else
							{
								attackOrderInfo.IsMelee = true;
								attackOrderInfo.Weapons.Remove(mech.MeleeWeapon);
								attackOrderInfo.Weapons.Remove(mech.DFAWeapon);
								// With no melee destination, this evaluation is likewise skipped
								// in favor of the next one.
								List<PathNode> meleeDestsForTarget = mech.Pathing.GetMeleeDestsForTarget(targetActor);
								if (meleeDestsForTarget.Count == 0)
								{
									continue;
								}
								attackOrderInfo.AttackFromLocation = mech.FindBestPositionToMeleeFrom(targetActor, meleeDestsForTarget);
							}
							results.orderInfo = attackOrderInfo;
							results.debugOrderString = string.Concat(new object[]
							{
								unit.DisplayName,
								" using attack type: ",
								attackEvaluation.AttackType,
								" against: ",
								target.DisplayName
							});
						}
					}
				}
				AttackEvaluator.LogShoot(unit, "attack order: " + results.debugOrderString);
				order = results;
				// The score returned is the evaluation's expected damage, whichever order form was
				// built.
				return attackEvaluation.ExpectedDamage;
			}
		}
		// Reached when every evaluation was rejected for heat, an empty set, zero damage, failed
		// melee or DFA checks, or no destination.
		AttackEvaluator.LogShoot(unit, "There are no targets I can shoot at without overheating.");
		order = null;
		return 0f;
	}

	/// <summary>
	/// An offensive push is a called shot flagged as a morale attack. It is tried only when the
	/// unit can use offensive push and the inspire check approves it.
	/// </summary>
	private static CalledShotAttackOrderInfo MakeOffensivePushOrder(AbstractActor attackingUnit, AttackEvaluator.AttackEvaluation evaluatedAttack, int enemyUnitIndex)
	{
		if (!attackingUnit.CanUseOffensivePush() || !EvaluateInspirationValueNode.ShouldUnitUseInspire(attackingUnit))
		{
			return null;
		}
		return AttackEvaluator.MakeCalledShotOrder(attackingUnit, evaluatedAttack, enemyUnitIndex, true);
	}

	/// <summary>
	/// Reads the target from enemyUnits by index, so the index must match the evaluated target.
	/// Returns null for non-mech or non-vulnerable targets, for melee or DFA attacks, and for any
	/// set holding a melee-type weapon. Otherwise it picks a location by weighted random draw and
	/// adds every weapon of the set.
	/// </summary>
	private static CalledShotAttackOrderInfo MakeCalledShotOrder(AbstractActor attackingUnit, AttackEvaluator.AttackEvaluation evaluatedAttack, int enemyUnitIndex, bool isMoraleAttack)
	{
		Mech targetMech = attackingUnit.BehaviorTree.enemyUnits[enemyUnitIndex] as Mech;
		if (targetMech == null || !targetMech.IsVulnerableToCalledShots())
		{
			return null;
		}
		if (evaluatedAttack.AttackType == AIUtil.AttackType.Melee || evaluatedAttack.AttackType == AIUtil.AttackType.DeathFromAbove)
		{
			return null;
		}
		Mech attackingMech = attackingUnit as Mech;
		for (int i = 0; i < evaluatedAttack.WeaponList.Count; i++)
		{
			Weapon weapon = evaluatedAttack.WeaponList[i];
			if (weapon.Category == WeaponCategory.Melee || weapon.Type == WeaponType.Melee || (attackingMech != null && (weapon == attackingMech.DFAWeapon || weapon == attackingMech.MeleeWeapon)))
			{
				return null;
			}
		}
		// The two lists are parallel: the same index must name the same body part in both. Rear
		// armor locations are not candidates.
		List<ArmorLocation> armorLocations = new List<ArmorLocation>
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
		List<ChassisLocations> chassisLocations = new List<ChassisLocations>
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
		List<float> locationWeights = new List<float>(armorLocations.Count);
		float totalWeight = 0f;
		for (int j = 0; j < armorLocations.Count; j++)
		{
			float weight = AttackEvaluator.CalcCalledShotLocationTargetChance(targetMech, armorLocations[j], chassisLocations[j]);
			locationWeights.Add(weight);
			totalWeight += weight;
		}
		// Weighted pick: subtract each weight until the draw falls below one. Example: weights [2,
		// 3, 0, …] total 5 and a draw of 4 skips the head (4 ≥ 2), leaving 2, which is below 3, so
		// the center torso is picked. Destroyed locations have weight 0 and cannot be chosen.
		float draw = UnityEngine.Random.Range(0f, totalWeight);
		CalledShotAttackOrderInfo calledShotAttackOrderInfo = null;
		for (int k = 0; k < armorLocations.Count; k++)
		{
			float weight = locationWeights[k];
			if (draw < weight)
			{
				calledShotAttackOrderInfo = new CalledShotAttackOrderInfo(targetMech, armorLocations[k], isMoraleAttack);
				break;
			}
			draw -= weight;
		}
		// Unity's float Random.Range can return its upper bound, and with all weights 0 the draw
		// is 0. In either case no location matches, so the head is used.
		if (calledShotAttackOrderInfo == null)
		{
			Debug.LogError("Failed to calculate called shot. Targeting head as fallback.");
			calledShotAttackOrderInfo = new CalledShotAttackOrderInfo(targetMech, ArmorLocation.Head, isMoraleAttack);
		}
		for (int l = 0; l < evaluatedAttack.WeaponList.Count; l++)
		{
			Weapon weapon = evaluatedAttack.WeaponList[l];
			AIUtil.LogAI("Called Shot: Adding weapon " + weapon.Name, "AI.DecisionMaking");
			calledShotAttackOrderInfo.AddWeapon(weapon);
		}
		return calledShotAttackOrderInfo;
	}

	/// <summary>
	/// Scores how likely the AI is to call a shot at a location, using behavior variables read from
	/// the target mech's own behavior tree. A destroyed location scores 0. Otherwise it takes a
	/// base chance by location, multiplied when the location is penalized or non-functional, plus a
	/// coefficient times the damage of the firable weapons mounted there. Example: base 10 × 0.5 =
	/// 5, plus 0.1 × 40 = 9.
	/// </summary>
	private static float CalcCalledShotLocationTargetChance(Mech targetMech, ArmorLocation armorLoc, ChassisLocations chassisLoc)
	{
		float chance = 0f;
		LocationDamageLevel locationDamageLevel = targetMech.GetLocationDamageLevel(chassisLoc);
		if (locationDamageLevel == LocationDamageLevel.Destroyed)
		{
			return 0f;
		}
		switch (armorLoc)
		{
		case ArmorLocation.Head:
			chance = targetMech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CalledShotHeadBaseChance).FloatVal;
			break;
		case ArmorLocation.CenterTorso:
			chance = targetMech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CalledShotCenterTorsoBaseChance).FloatVal;
			break;
		default:
			chance = targetMech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CalledShotOtherBaseChance).FloatVal;
			break;
		}
		if (locationDamageLevel == LocationDamageLevel.Penalized || locationDamageLevel == LocationDamageLevel.NonFunctional)
		{
			chance *= targetMech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CalledShotDamagedChanceMultiplier).FloatVal;
		}
		List<MechComponent> componentsForLocation = targetMech.GetComponentsForLocation(chassisLoc, ComponentType.Weapon);
		float weaponDamage = 0f;
		for (int i = 0; i < componentsForLocation.Count; i++)
		{
			Weapon weapon = componentsForLocation[i] as Weapon;
			if (weapon != null && weapon.CanFire)
			{
				weaponDamage += weapon.ShotsWhenFired * weapon.DamagePerShot;
			}
		}
		chance += targetMech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CalledShotWeaponDamageChance).FloatVal * weaponDamage;
		return chance;
	}

	/// <summary>
	/// Only SensorLock produces an order. Any other ability logs an error and returns null.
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

	/// <summary>
	/// One candidate attack: a weapon set, its attack type, and its heat, expected damage and
	/// weakest hit chance, ranked by CompareTo.
	/// </summary>
	public class AttackEvaluation : IComparable
	{
		public List<Weapon> WeaponList;

		public AIUtil.AttackType AttackType;

		public float HeatGenerated;

		public float ExpectedDamage;

		/// <summary>
		/// The smallest hit chance among the set's weapons. The overheat check and the sort's
		/// tie-break both use it.
		/// </summary>
		public float lowestHitChance;

		public AttackEvaluation()
		{
		}

		/// <summary>
		/// Negating the comparison gives high-to-low order for damage and hit chance. An object
		/// that is not an AttackEvaluation makes this one sort first.
		/// </summary>
		public int CompareTo(object otherObj)
		{
			AttackEvaluator.AttackEvaluation other = otherObj as AttackEvaluator.AttackEvaluation;
			if (other == null)
			{
				return -1;
			}
			int damageOrder = this.ExpectedDamage.CompareTo(other.ExpectedDamage);
			if (damageOrder != 0)
			{
				return -damageOrder;
			}
			int hitChanceOrder = this.lowestHitChance.CompareTo(other.lowestHitChance);
			if (hitChanceOrder != 0)
			{
				return -hitChanceOrder;
			}
			int heatOrder = this.HeatGenerated.CompareTo(other.HeatGenerated);
			if (heatOrder != 0)
			{
				return heatOrder;
			}
			// The last tie-break prefers the set with fewer weapons.
			return this.WeaponList.Count.CompareTo(other.WeaponList.Count);
		}

		/// <summary>
		/// Makes one evaluation per weapon set for each non-null attack-type entry, using the array
		/// index as the attack type. Each evaluation keeps the same list object it was given.
		/// </summary>
		public static List<AttackEvaluator.AttackEvaluation> EvaluateAttacks(AbstractActor unit, ICombatant target, List<List<Weapon>>[] weaponSetListByAttack, Vector3 attackPosition, Vector3 targetPosition, bool targetIsEvasive)
		{
			List<AttackEvaluator.AttackEvaluation> evaluations = new List<AttackEvaluator.AttackEvaluation>();
			for (int i = 0; i < 3; i++)
			{
				List<List<Weapon>> weaponSets = weaponSetListByAttack[i];
				if (weaponSets != null)
				{
					for (int j = 0; j < weaponSets.Count; j++)
					{
						List<Weapon> weaponSet = weaponSets[j];
						AttackEvaluator.AttackEvaluation attackEvaluation = new AttackEvaluator.AttackEvaluation();
						attackEvaluation.WeaponList = weaponSet;
						attackEvaluation.AttackType = (AIUtil.AttackType)i;
						attackEvaluation.HeatGenerated = AIUtil.HeatForAttack(weaponSet);
						attackEvaluation.ExpectedDamage = AIUtil.ExpectedDamageForAttack(unit, attackEvaluation.AttackType, weaponSet, target, attackPosition, targetPosition, true, unit);
						attackEvaluation.lowestHitChance = AIUtil.LowestHitChance(weaponSet, target, attackPosition, targetPosition, targetIsEvasive);
						evaluations.Add(attackEvaluation);
					}
				}
			}
			return evaluations;
		}
	}
}
