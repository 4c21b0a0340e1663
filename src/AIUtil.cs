using System;
using System.Collections.Generic;
using BattleTech;
using BattleTech.Data;
using BattleTech.Framework;
using ZENVORIA.Util;
using UnityEngine;

public class AIUtil
{
    public static List<ICombatant> GetVisibleUnitsForUnit(AbstractActor unit)
    {
        List<ICombatant> visibleUnitList = new List<ICombatant>();

        // Magical Visiblity for AI Turrets
        List<string> visibleUnitGuids = unit.GetMagicallyVisibleUnitGUIDs();
        for (int i = 0; i < visibleUnitGuids.Count; i++)
        {
            var taggedItem = unit.Combat.ItemRegistry.GetItemByGUID(visibleUnitGuids[i]);

            if (taggedItem != null)
            {
                ICombatant target = taggedItem as ICombatant;

                if (target != null && target.IsDead == false)
                {
                    visibleUnitList.Add(target);
                }
            }
        }

        // AI Mech regular vision.
        List<AbstractActor> visibleEnemyUnitList = unit.GetVisibleEnemyUnits();
        for (int i = 0; i < visibleEnemyUnitList.Count; i++)
        {
            // Units already added through magic visibility are not added twice. Magically visible
            // units always come first in the list.
            ICombatant target = visibleEnemyUnitList[i];

            if (visibleUnitList.Contains(target) == false && target.IsDead == false)
            {
                visibleUnitList.Add(target);
            }
        }

        return visibleUnitList;
    }

    // returns true if targetUnit is able to get behind hostileUnit.
    // checks based on movement of unit (passing in a pos/rot to support moving to a position). could have told it to face that direction a turn after it finished moving,
    // but that would be too micro to predict in the AI.
    public static bool CanUnitGetBehindUnit(AbstractActor targetUnit, Vector3 targetPosition, Quaternion targetRotation, AbstractActor hostileUnit)
    {
        // if the target unit could move to the opposite side, the hostileUnit, it returns true.

        if (targetUnit is Turret)
        {
            return false;
        }

        // do a quick check to see if the hostileUnit is even capable of catching them mathematically
        Vector3 backwardVector = (targetRotation * Vector3.forward);
        float hostileUnitMoveDist = hostileUnit.MaxWalkDistance;
        float largestWeaponDist = 0.0f;

        for (int i = 0; i < hostileUnit.Weapons.Count; i++)
        {
            Weapon weapon = hostileUnit.Weapons[i];

            if (weapon.CanFire == true)
            {
                largestWeaponDist = Mathf.Max(largestWeaponDist, weapon.MaxRange);
            }
        }

        // sometimes it will catch up, but not directly behind, this should help catch that.
        float worstCaseWeaponDist = ((largestWeaponDist * Mathf.Sqrt(2.0f)) / 2);
        float totalDistCanCover = hostileUnitMoveDist + worstCaseWeaponDist; // walk plus weaponDist 
        // The proxy point sits behind the target, opposite its facing, at the reduced weapon
        // distance. If no hostile weapon can fire, the distance is 0 and the test reduces to walk
        // distance against the target's own position.
        Vector3 proxyPos = targetPosition - (backwardVector * (worstCaseWeaponDist));
        float dist = (hostileUnit.CurrentPosition - proxyPos).magnitude;

        if (dist <= totalDistCanCover)
        {
            return true;
        }

        // if it's already close enough to walk there, it can get behind
        if ((targetPosition - hostileUnit.CurrentPosition).magnitude < hostileUnit.MaxWalkDistance)
        {
            return true;
        }

        return false;
    }

    // version that uses current position/rotation of target.
    public static bool CanUnitGetBehindUnit(AbstractActor targetUnit, AbstractActor hostileUnit)
    {
        return AIUtil.CanUnitGetBehindUnit(targetUnit, targetUnit.CurrentPosition, targetUnit.CurrentRotation, hostileUnit);
    }

    public static List<ICombatant> GetDetectedUnitsForUnit(AbstractActor unit)
    {
        List<ICombatant> detectedUnitList = new List<ICombatant>();

        // AI Turret magical detection
        List<string> visibleUnitGuids = unit.GetMagicallyVisibleUnitGUIDs();
        for (int i = 0; i < visibleUnitGuids.Count; i++)
        {
            var taggedItem = unit.Combat.ItemRegistry.GetItemByGUID(visibleUnitGuids[i]);

            if (taggedItem != null)
            {
                ICombatant target = taggedItem as ICombatant;

                if (target != null && target.IsDead == false)
                {
                    detectedUnitList.Add(target);
                }
            }
        }

        // AI Mech regular detection
        List<AbstractActor> detectedEnemyUnitList = unit.GetDetectedEnemyUnits();
        for (int i = 0; i < detectedEnemyUnitList.Count; i++)
        {
            // Same merge as the visibility list: magic detection first, then regular detection
            // without duplicates or dead units.
            ICombatant target = detectedEnemyUnitList[i];

            if (detectedUnitList.Contains(target) == false && target.IsDead == false)
            {
                detectedUnitList.Add(target);
            }
        }

        return detectedUnitList;
    }

    // returns how much "heat" the AI is willing to dump into its mech internal structure,
    // in addition to the MaxHeat level.
    public static float GetAcceptableHeatLevelForMech(Mech mech)
    {
        float level = mech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_AcceptableHeatLevel).FloatVal;

        // Check if an overheats from our current spot would harm any system
        // If so, don't exceed 190% heat
        if (mech.OverheatWillCauseLocationLoss())
        {
            level = Mathf.Min(1.9f, level);
        }

        // Below 2 the result scales from 0 up to OverheatLevel. Between 2 and 3 it runs from
        // OverheatLevel to MaxHeat, and at 3 or more it is MaxHeat. Example: OverheatLevel 80 and
        // MaxHeat 120 give 40 at level 1.0, 100 at level 2.5 and 120 at level 3. The 1.9 cap above
        // keeps the result at or below 76 in that case, always under OverheatLevel.
        if (level < 2.0f)
        {
            // In the range 0-2, scale linearly from overheatLevel to max heat
            float scaledLevel = (level * 0.5f);
            return scaledLevel * mech.OverheatLevel;
        }
        else if (level < 3.0f)
        {
            // in the range 2-3, linearly scale from maxheat to shutdown
            float scaledLevel = (level - 2.0f);
            int lowerBound = mech.OverheatLevel;
            int upperBound = mech.MaxHeat;

            return (scaledLevel * (upperBound - lowerBound)) + lowerBound; // return the "heat" level the mech is willing to endure as an absolute # of heat
        }

        // assume that above 3 they will redline
        return mech.MaxHeat;
    }

    public enum AttackType
    {
        None = -1,
        Shooting = 0,
        Melee,
        DeathFromAbove,
        Count
    }

    public static int HeatForAttack(List<Weapon> weaponList)
    {
        int heat = 0;

        for (int i = 0; i < weaponList.Count; i++)
        {
            // Each weapon's heat is truncated to an int before summing. Example: two weapons at
            // 2.7 sum to 4, not 5.
            heat += (int)weaponList[i].HeatGenerated;
        }

        return heat;
    }

    public static float ExpectedDamageForAttack(AbstractActor unit, AIUtil.AttackType attackType, List<Weapon> weaponList, ICombatant target, Vector3 attackPosition, Vector3 targetPosition, bool useRevengeBonus, AbstractActor unitForBVContext)
    {
        // Note: the AI optimizes for damage *and* stability damage in case the objective is for them to take out the pilot or cause the ai to be destabilized.

        // calculate damage using to-hit chance and damage per shot, also adjust based on unit's multipliers
        float damage = 1.0f;

        // check if the target is unsteady or braced because that affects melee damage bonus
        AbstractActor targetActor = target as AbstractActor;
        bool targetIsUnsteady = targetActor != null && targetActor.IsUnsteady;
        bool targetIsBraced = targetActor != null && targetActor.BracedLastRound;
        bool targetIsEvasive = targetActor != null && targetActor.IsEvasive;

        // Guard level 1 uses the normal-blow multiplier and level 2 the glancing-blow multiplier.
        // Any other value leaves the multiplier at 0, which makes the whole result 0.
        int targetGuardLevel = targetActor == null ? 0 : targetActor.GuardLevel;
        float targetGuardDamageMultiplier = 0;
        switch (targetGuardLevel)
        {
            case 0:
                targetGuardDamageMultiplier = 1.0f;
                break;
            case 1:
                targetGuardDamageMultiplier = unit.Combat.Constants.ResolutionConstants.NormalBlowDamageMultiplier;
                break;
            case 2:
                targetGuardDamageMultiplier = unit.Combat.Constants.ResolutionConstants.GlancingBlowDamageMultiplier;
                break;
        }

        // The per-attack-type multiplier scales the summed weapon damage at the end. Melee bonuses
        // for revenge and unsteady Mech targets are added to it, not multiplied. An unknown attack
        // type logs an error and keeps the multiplier at 1.
        switch (attackType)
        {
            case AttackType.Shooting:
                {
                    damage = unitForBVContext.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_ShootingDamageMultiplier).FloatVal;
                }
                break;
            case AttackType.Melee:
                {
                    damage = unitForBVContext.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_MeleeDamageMultiplier).FloatVal;

                    // apply a bonus if there's a revenge melee. revenge melee is our desire to get back at the target whacking us in melee!
                    Mech targetMech = target as Mech;
                    Mech selfMech = unit as Mech;
                    if (useRevengeBonus == true && targetMech != null && selfMech != null && selfMech.IsMeleeRevengeTarget(targetMech) == true)
                    {
                        // we don't just add this behavior variable - because revenge is already added elsewhere
                        damage += unitForBVContext.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_MeleeRevengeBonus).FloatVal;
                    }

                    // melee can (optionally) do extra damage to an unsteady target!
                    if (targetMech != null && targetMech.IsUnsteady == true)
                    {
                        damage += unitForBVContext.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_MeleeVsUnsteadyTargetDamageMultiplier).FloatVal;
                    }
                }
                break;
            case AttackType.DeathFromAbove:
                {
                    damage = unitForBVContext.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_DFADamageMultiplier).FloatVal;
                }
                break;
            default:
                {
                    Debug.LogError("unknown attack type: " + attackType);
                }
                break;
        }

        float expectedDamageOfActor = 0.0f;

        for (int weaponIdx = 0; weaponIdx < weaponList.Count; weaponIdx++)
        {
            Weapon weapon = weaponList[weaponIdx];

            int shots = weapon.ShotsWhenFired;
            float hitChance = weapon.GetToHitFromPosition(target, 1, attackPosition, targetPosition, true, targetIsEvasive, false); // for the forseeable future, all mech attacks are direct-fire only, and are assumed to be single-shot (not unsteady, etc.)
            // The certain-hit assumption applies only to a single-weapon shooting attack by a unit
            // with the precision strike ability.
            if (attackType == AttackType.Shooting && weaponList.Count == 1 && unit.HasPrecisionStrikeAbility)
            {
                // assume it'll hit, duh.
                hitChance = 1.0f;
            }

            MeleeAttackType meleeAttackType = (attackType == AttackType.Melee) ? MeleeAttackType.MeleeWeapon : (attackType == AttackType.DeathFromAbove) ? MeleeAttackType.DFA : MeleeAttackType.NotSet;
            float baseDamagePerShot = weapon.DamagePerShotFromPosition(meleeAttackType, attackPosition, target);
            float heatDamagePerShot = unitForBVContext.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_HeatToDamageRatio).FloatVal * weapon.HeatDamagePerShot;
            float unsteadyDamagePerShot = 0.0f;
            // Against any unsteady actor, each shot gains virtual damage from the weapon's
            // instability. This is separate from the melee-only unsteady bonus above, which needs
            // a Mech target.
            if (targetIsUnsteady == true)
            {
                unsteadyDamagePerShot = weapon.Instability() * unitForBVContext.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_UnsteadinessToVirtualDamageConversionRatio).FloatVal;
            }
            float additionalDamagePerShot = 0.0f;
            additionalDamagePerShot += (attackType == AttackType.Melee && targetIsBraced) ? baseDamagePerShot * unitForBVContext.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_MeleeBonusMultiplierWhenAttackingBracedTargets).FloatVal : 0.0f;
            additionalDamagePerShot += (attackType == AttackType.Melee && targetIsEvasive) ? baseDamagePerShot * unitForBVContext.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_MeleeBonusMultiplierWhenAttackingEvasiveTargets).FloatVal : 0.0f;
            float damagePerShot = baseDamagePerShot + heatDamagePerShot + unsteadyDamagePerShot + additionalDamagePerShot;
            // Example: 2 shots at 0.6 hit chance and 10 damage per shot give 12 expected damage
            // for this weapon.
            float expectedDamageOfWeapon = shots * hitChance * damagePerShot;

            expectedDamageOfActor += expectedDamageOfWeapon;
        }

        return expectedDamageOfActor * damage * targetGuardDamageMultiplier;
    }

    public static float ExpectedDamageForMeleeAttack(Mech attacker, ICombatant target, Vector3 attackPosition, Vector3 targetPosition, bool useRevengeBonus)
    {
        // The attacker's own behavior variables are used for the multipliers.
        return ExpectedDamageForMeleeAttackUsingUnitsBVs(attacker, target, attackPosition, targetPosition, useRevengeBonus, attacker);
    }

    public static float ExpectedDamageForMeleeAttackUsingUnitsBVs(Mech attacker, ICombatant target, Vector3 attackPosition, Vector3 targetPosition, bool useRevengeBonus, AbstractActor unitForBVContext)
    {
        List<Weapon> weaponList = new List<Weapon>();
        weaponList.Add(attacker.MeleeWeapon);
        // The melee weapon is wrapped in a one-element list so the shared attack calculation can
        // be reused.
        return ExpectedDamageForAttack(attacker, AttackType.Melee, weaponList, target, attackPosition, targetPosition, useRevengeBonus, unitForBVContext);
    }

    public static float LowestHitChance(List<Weapon> weaponList, ICombatant target, Vector3 attackPosition, Vector3 targetPosition, bool targetIsEvasive)
    {
        // An empty weapon list returns float.MaxValue.
        float lowestChance = float.MaxValue;

        for (int weaponIdx = 0; weaponIdx < weaponList.Count; weaponIdx++)
        {
            Weapon weapon = weaponList[weaponIdx];

            float hitChance = weapon.GetToHitFromPosition(target, 1, attackPosition, targetPosition, true, targetIsEvasive, false); // for the forseeable future, all mech attacks on maps are direct-fire only, and are assumed to be single-shot (not unsteady, etc.)
            lowestChance = Mathf.Min(lowestChance, hitChance);
        }

        return lowestChance;
    }

    // function to allow for common controlled logging of AI information.
    public static void LogAI(string info, string loggerName = "AI.DecisionMaking")
    {
        var aiLogger = ZENVORIA.Logging.Logger.GetLogger(loggerName);
        // Message formatting is done by callers, so the check only saves the write itself.
        if (aiLogger.IsDebugEnabled)
        {
            aiLogger.LogDebug(info);
        }
    }

    // version a team that is involved.
    public static void LogAI(string info, AITeam team, string loggerName = "AI.DecisionMaking")
    {
        // The team log is written even when the shared logger has debug disabled.
        LogAI(info, loggerName);

        team.Log(info);
    }

    // version a unit that is involved
    public static void LogAI(string info, AbstractActor unit, string loggerName = "AI.DecisionMaking")
    {
        // Only units on an AI team get the display name prefix and the team log. Others go to the
        // shared logger alone.
        AITeam team = unit.team as AITeam;
        if (team != null)
        {
            string infoWithName = string.Format("<{0}> - {1}", unit.DisplayName, info);
            LogAI(infoWithName, team, loggerName);
        }
        else
        {
            LogAI(info, loggerName);
        }
    }

    public static void ShowAIDebugUnitFloatie(ICombatant combatant, string msg)
    {
        combatant.Combat.MessageCenter.PublishMessage(new FloatieMessage(combatant.GUID, combatant.GUID, msg, FloatieMessage.MessageNature.AIDebug));
    }

    public static float DistanceToClosestEnemy(AbstractActor unit, Vector3 position)
    {
        // -1 is returned when the behavior tree has no enemy units.
        float closestEnemyDist = -1.0f;
        for (int i = 0; i < unit.BehaviorTree.enemyUnits.Count; i++)
        {
            ICombatant enemy = unit.BehaviorTree.enemyUnits[i];

            float enemyDist = (enemy.CurrentPosition - position).magnitude;
            if (closestEnemyDist < 0.0f || enemyDist < closestEnemyDist)
            {
                closestEnemyDist = enemyDist;
            }
        }
        return closestEnemyDist;
    }

    // checks if unit has visibility to target from its current position
    public static bool UnitHasVisibilityToTargetFromCurrentPosition(AbstractActor attacker, ICombatant target)
    {
        return attacker.VisibilityToTargetUnit(target) == VisibilityLevel.LOSFull;
    }

    // checks if unit has detection to target from its current position
    public static bool UnitHasDetectionToTargetFromCurrentPosition(AbstractActor attacker, ICombatant target)
    {
        return attacker.VisibilityToTargetUnit(target) != VisibilityLevel.None;
    }

    // checks if unit has visibility to target from NEW position (not from current position)
    public static bool UnitHasVisibilityToTargetFromPosition(AbstractActor attacker, ICombatant target, Vector3 position, List<AbstractActor> allies)
    {
        // Any ally that already has full LOS makes the target count as visible, whatever position
        // is passed in. Only otherwise is LOS computed from the new position.
        for (int i = 0; i < allies.Count; i++)
        {
            if (allies[i].VisibilityCache.VisibilityToTarget(target).VisibilityLevel == VisibilityLevel.LOSFull)
            {
                return true;
            }
        }

        VisibilityLevel visibility = attacker.Combat.LOS.GetVisibilityToTargetWithPositionsAndRotations(attacker, position, target);

        return visibility == VisibilityLevel.LOSFull;
    }

    // is target threat highest for movingUnit out of all relevant units in allTargets?
    private static bool isTargetThreatHighest(AbstractActor movingUnit, AbstractActor target, List<AbstractActor> allTargets)
    {
        float thisThreat = AIThreatUtil.GetThreatRatio(movingUnit, target);

        for (int i = 0; i < allTargets.Count; i++)
        {
            AbstractActor otherUnit = allTargets[i];

            if (otherUnit.team.IsEnemy(movingUnit.team) == false || otherUnit.IsDead == true)
            {
                continue;
            }

            float otherThreat = AIThreatUtil.GetThreatRatio(movingUnit, otherUnit);
            if (otherThreat > thisThreat)
            {
                return false;
            }
        }

        return true;
    }

    public static bool EvaluateSensorLockQuality(AbstractActor movingUnit, ICombatant target, out float quality)
    {
        AbstractActor targetUnit = target as AbstractActor;

        // A sensor lock is rejected with float.MinValue and false when the target is not an actor,
        // the moving unit is LastManStanding, the target has not yet activated this round, or the
        // target is dead.
        if (targetUnit == null || movingUnit.DynamicUnitRole == UnitRole.LastManStanding || targetUnit.HasActivatedThisRound == false || targetUnit.IsDead == true)
        {
            quality = float.MinValue;
            return false;
        }

        float distanceToTarget = (targetUnit.CurrentPosition - movingUnit.CurrentPosition).magnitude;
        float detectionRange = movingUnit.Combat.LOS.GetAdjustedSensorRange(movingUnit, targetUnit);

        // Out of range
        if (distanceToTarget > detectionRange)
        {
            quality = float.MinValue;
            return false;
        }

        // Friendlies, Inspiration, Repurposed beacons
        if (movingUnit.team.IsEnemy(target.team) == false)
        {
            quality = float.MinValue;
            return false;
        }

        List<AbstractActor> unitsWhoCanAttackUs = new List<AbstractActor>();
        List<AbstractActor> enemyUnits = new List<AbstractActor>();
        List<AbstractActor> friendlyUnits = new List<AbstractActor>();

        for (int i = 0; i < movingUnit.Combat.AllActors.Count; i++)
        {
            AbstractActor actor = movingUnit.Combat.AllActors[i];
            if (!actor.IsDead && actor.team.IsEnemy(movingUnit.team))
            {
                enemyUnits.Add(actor);
            }

            if (!actor.IsDead && actor.team.IsFriendly(movingUnit.team))
            {
                friendlyUnits.Add(actor);
            }
        }

        // A friendly counts as a follow-up attacker only if it is not the moving unit, has not
        // activated this round, has at least one weapon that can fire with LOF to the target, and
        // the target is the highest threat.
        for (int i = 0; i < friendlyUnits.Count; i++)
        {
            AbstractActor friendlyUnit = friendlyUnits[i];
            if (friendlyUnit == movingUnit || friendlyUnit.HasActivatedThisRound == true)
            {
                continue;
            }

            bool anyWeaponsCanAttackTarget = false;

            for (int j = 0; j < friendlyUnit.Weapons.Count; j++)
            {
                Weapon weapon = friendlyUnit.Weapons[j];
                if (weapon.CanFire && friendlyUnit.HasLOFToTargetUnit(target, weapon))
                {
                    anyWeaponsCanAttackTarget = true;
                    break;
                }
            }

            if (!anyWeaponsCanAttackTarget)
            {
                continue;
            }

            // Threat is measured against movingUnit, not friendlyUnit, so this test gives the same
            // answer on every pass of the loop.
            if (!isTargetThreatHighest(movingUnit, targetUnit, enemyUnits))
            {
                continue;
            }

            unitsWhoCanAttackUs.Add(friendlyUnit);
        }

        if (unitsWhoCanAttackUs.Count == 0)
        {
            quality = float.MinValue;
            return false;
        }

        float incomingDamageWithSensorLock = 0f;

        AbstractActor target2 = target as AbstractActor;
        bool targetVisbility = movingUnit.Combat.LOS.GetVisibilityToTarget(movingUnit, target) == VisibilityLevel.LOSFull || (target2 != null && target2.IsSensorLocked);
        float incomingDamageWithoutSensorLock = targetVisbility ? CalcMaxExpectedDamageToHostile(movingUnit, target, movingUnit.IsFuryInspired, false) : 0f;

        // Hypothetically apply SensorLock and Evasive Pip strip
        StatCollection stats = targetUnit.StatCollection;
        StatCollection clone = targetUnit.StatCollection.MakeClone();
        // ConsumeEvasivePip changes EvasivePipsCurrent, which is not part of the StatCollection,
        // so the pip count is saved here and written back by hand after the simulation.
        int evasiveCounter = targetUnit.EvasivePipsCurrent;

        targetUnit.StatCollection = clone;
        CombatGameState combat = movingUnit.Combat;

        List<Effect> tempupDowntimeEffect = combat.EffectManager.CreateEffect(combat.Constants.Visibility.SensorLockSingleStepEffect, "hypothetical_SensorLock", -1, movingUnit, targetUnit, default(WeaponHitInfo), -1, true);

        if (combat.Constants.ToHit.SensorLockStripsEvasivePips)
        {
            for (int i = 0; i < combat.Constants.ToHit.SensorLockPipsStripped; i++)
            {
                targetUnit.ConsumeEvasivePip(false);
            }
        }

        for (int i = 0; i < unitsWhoCanAttackUs.Count; i++)
        {
            AbstractActor actor = unitsWhoCanAttackUs[i];

            incomingDamageWithSensorLock += CalcExpectedDamageToHostileAtPoints(actor, actor.CurrentPosition, target, target.CurrentPosition, actor.IsFuryInspired);
        }

        // Revert SensorLock and Evasive Pip change.
        for (int i = 0; i < tempupDowntimeEffect.Count; i++)
        {
            combat.EffectManager.CancelEffect(tempupDowntimeEffect[i], true);
        }

        targetUnit.StatCollection = stats;
        targetUnit.EvasivePipsCurrent = evasiveCounter;

        for (int i = 0; i < unitsWhoCanAttackUs.Count; i++)
        {
            AbstractActor actor = unitsWhoCanAttackUs[i];
            // Note: Fury inspiration is ignored here. It only applies 1 random weapon and that's too situational to be worth simulating.
            targetVisbility = actor.Combat.LOS.GetVisibilityToTarget(actor, target) == VisibilityLevel.LOSFull || (target2 != null && target2.IsSensorLocked);
            incomingDamageWithoutSensorLock += targetVisbility ? CalcExpectedDamageToHostileAtPoints(actor, actor.CurrentPosition, target, target.CurrentPosition, actor.IsFuryInspired) : 0f;
        }

        // Quality is the extra expected damage the lock adds. The lock side sums only the chosen
        // friendlies. The baseline adds the moving unit's own max expected damage, but only if it
        // already sees the target or the target is already sensor-locked. A positive value means
        // the lock adds damage.
        quality = incomingDamageWithSensorLock - incomingDamageWithoutSensorLock;
        return true; ;
    }

    public static List<AbstractActor> HostilesToUnit(AbstractActor unit)
    {
        List<AbstractActor> hostiles = new List<AbstractActor>();
        for (int i = 0; i < unit.Combat.AllActors.Count; i++)
        {
            AbstractActor actor = unit.Combat.AllActors[i];
            // Only living actors on enemy teams are returned.
            if (actor.IsDead == false && actor.team.IsEnemy(unit.team))
            {
                hostiles.Add(actor);
            }
        }

        return hostiles;
    }

    // given a set of lancemates, tell me if a given destination is within standard lance spread
    // passing in lancemates is important because you can simulate lance spread without those lancemates having actually made their move
    public static bool IsPositionWithinLanceSpread(AbstractActor unit, List<AbstractActor> lancemates, Vector3 destination)
    {
        // if lancemates is null pretend its true because that means this unit is the scout or a lance leader
        if (lancemates == null)
        {
            return true;
        }

        float distanceBetweenUnitAndLance = 0.0f;

        // for now: ignore directional preferences in lance spread. i.e. lancemate A wants to be to our left and lancemate B wants to be to our right, we want to flank, etc.
        if (unit.Combat.TurnDirector.IsInterleaved == true)
        {
            distanceBetweenUnitAndLance = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_InterleavedLanceSpreadDistance).FloatVal;

            // ignore the distance if the value is smaller than the minimum walk of lancemates (can seriously cripple lance movement)
            float walkDist = float.MaxValue;

            for (int i = 0; i < lancemates.Count; i++)
            {
                AbstractActor lancemate = lancemates[i];
                walkDist = Mathf.Min(walkDist, lancemate.MaxWalkDistance);
            }
            distanceBetweenUnitAndLance = Mathf.Min(distanceBetweenUnitAndLance, walkDist);
        }
        else
        {
            distanceBetweenUnitAndLance = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_NonInterleavedLanceSpreadDistance).FloatVal;

            // ignore the distance if the value is smaller than the minimum walk of lancemates (can seriously cripple lance movement)
            float walkDist = float.MaxValue;
            for (int i = 0; i < lancemates.Count; i++)
            {
                AbstractActor lancemate = lancemates[i];
                float lancemateWalkDist = Mathf.Max(lancemate.MaxWalkDistance, lancemate.MaxSprintDistance);
                walkDist = Mathf.Min(walkDist, lancemateWalkDist);
            }
            distanceBetweenUnitAndLance = Mathf.Min(distanceBetweenUnitAndLance, walkDist);
        }

        // first, determine the center of weight of our lancemates (excluding ourself)
        Vector3 lanceCenterOfWeight = Vector3.zero;
        int lancemateCount = 0;
        // The center excludes the unit itself, although the cap above also counted the unit if it
        // is in the list. If no other lancemate remains, the position is always within spread.
        for (int i = 0; i < lancemates.Count; i++)
        {
            AbstractActor lancemate = lancemates[i];

            if (lancemate == unit)
            {
                continue;
            }

            lanceCenterOfWeight += lancemate.CurrentPosition;
            lancemateCount++;
        }

        if (lancemateCount == 0)
        {
            // singleton 'lance' of units is never out of spread, because its only unit in the lance is always in spread
            return true;
        }

        lanceCenterOfWeight = lanceCenterOfWeight * (1.0f / lancemateCount);

        float currentDist = (destination - lanceCenterOfWeight).magnitude;

        return currentDist <= distanceBetweenUnitAndLance;
    }

    public static List<AbstractActor> GetLanceUnits(CombatGameState combat, string lanceGUID)
    {
        List<AbstractActor> lancemates = new List<AbstractActor>();

        List<ITaggedItem> allUnits = combat.ItemRegistry.GetObjectsOfType(TaggedObjectType.Unit);
        for (int i = 0; i < allUnits.Count; i++)
        {
            AbstractActor unit = allUnits[i] as AbstractActor;

            if (unit == null)
            {
                continue;
            }

            // All units in the registry are searched, whatever their team, matched only by lance
            // id and alive state.
            if (unit.LanceId == lanceGUID && !unit.IsDead)
            {
                lancemates.Add(unit);
            }
        }

        return lancemates;
    }

    // given a destination, gets the closest valid "within lance spread" destination while maintaining the same straight-line path
    public static Vector3 MaybeClipMovementDestinationToStayWithinLanceSpread(AbstractActor unit, Vector3 destination)
    {
        Vector3 proposedMove = destination - unit.CurrentPosition;

        // given a proposed move, finds the closest "within lance spread" position to that move given the AI's current position

        // first, find the lancemate furthest from the destination (excluding ourself)
        AbstractActor furthestLancemate = null;
        float furthestLancemateDist = float.MinValue;

        string lanceid = unit.LanceId;

        // Only living units on the same team with the same lance id are considered, excluding the
        // unit itself.
        for (int i = 0; i < unit.team.units.Count; i++)
        {
            AbstractActor lancemate = unit.team.units[i];

            if (lancemate == unit || lancemate.IsDead || !lancemate.LanceId.Equals(lanceid))
            {
                continue;
            }

            float dist = (lancemate.CurrentPosition - destination).magnitude;

            if (dist > furthestLancemateDist)
            {
                furthestLancemate = lancemate;
                furthestLancemateDist = dist;
            }
        }

        // if there are no lancemates, lets the destination as-is.
        if (furthestLancemate == null)
        {
            return destination;
        }

        float lanceSpread = unit.BehaviorTree.GetBehaviorVariableValue(unit.Combat.TurnDirector.IsInterleaved ? BehaviorVariableName.Float_InterleavedLanceSpreadDistance : BehaviorVariableName.Float_NonInterleavedLanceSpreadDistance).FloatVal;

        // already good, return proposed move (can this happen???)
        if (furthestLancemateDist <= lanceSpread)
        {
            return destination;
        }

        // Only the lancemate furthest from the destination constrains the clip. X is the unit's
        // offset from that lancemate in the horizontal plane.
        float x1 = unit.CurrentPosition.x - furthestLancemate.CurrentPosition.x;
        float z1 = unit.CurrentPosition.z - furthestLancemate.CurrentPosition.z;

        Vector3 X = new Vector3(x1, 0.0f, z1);

        // we have to use the quadratic formula to solve for ||x + w*<ab>||^2 = ||d||^2 to find w scaling the original motion vector
        float a = (proposedMove.x * proposedMove.x) + (proposedMove.z * proposedMove.z);
        float b = 2 * ((X.x * proposedMove.x) + (X.z * proposedMove.z));
        float c = ((X.x * X.x) + (X.z * X.z) - (lanceSpread * lanceSpread));

        float discrim = (b * b) - (4 * a * c);

        float rootDiscrim = Mathf.Sqrt(discrim);

        float t0 = (-b + rootDiscrim) / (2 * a);
        float t1 = (-b - rootDiscrim) / (2 * a);
        float t = 0.0f;

        // The larger non-negative root is kept and clamped to 1, so the clipped point never passes
        // the original destination.
        if (t0 >= 0.0f)
        {
            t = t0;
        }
        if (t1 >= 0.0f)
        {
            t = Mathf.Max(t, t1);
        }

        t = Mathf.Min(1.0f, t);

        if (t == 0.0f)
        {
            Debug.Log("failing!");
        }

        // use this iteration of t
        float upperTBound = t;
        float lowerTBound = 0.0f;
        float lastTendedLowerTOffset = 0.0f;
        float lastTendedUpperTOffset = 0.0f;
        float lastBoundsOffset = (furthestLancemate.CurrentPosition - unit.CurrentPosition).magnitude;
        // This refines t between lowerTBound (inside spread) and upperTBound. Each pass samples 11
        // points from upper down to lower. Samples beyond spread pull the upper bound in, and the
        // first sample inside spread raises the lower bound and ends the pass. Distances here use
        // full 3D magnitude, while the quadratic ignored height.
        while (true)
        {
            const int iterations = 10;
            for (int i = iterations; i >= 0; --i)
            {
                float lerpSample = lowerTBound + ((upperTBound - lowerTBound) * (float)i / (float)iterations);
                Vector3 testMove = unit.CurrentPosition + (proposedMove * lerpSample);
                float testOffset = (testMove - furthestLancemate.CurrentPosition).magnitude;

                if (testOffset > lanceSpread)
                {
                    upperTBound = lerpSample;
                    lastTendedUpperTOffset = testOffset;
                }
                else if (testOffset < lanceSpread)
                {
                    lowerTBound = lerpSample;
                    lastTendedLowerTOffset = testOffset;
                    lastBoundsOffset = testOffset;

                    break;
                }
                else if (testOffset == lanceSpread)
                {
                    return testMove;
                }
            }

            float deltaBoundsOffset = lastTendedUpperTOffset - lastBoundsOffset;
            float deltaTBound = upperTBound - lowerTBound;

            // The loop stops once the outside and inside distances differ by under 0.5 or the t
            // interval is under 0.001. It returns the lower bound, whose sampled point was inside
            // spread.
            if (deltaBoundsOffset < 0.5f || deltaTBound < 0.001f)
            {
                return unit.CurrentPosition + (proposedMove * lowerTBound);
            }
        }
    }

    // max expected damage this unit can do over a full round of moving+shooting.
    // currently inspiration-aware.
    public static float CalcMaxExpectedDamageToHostile(AbstractActor unit, ICombatant target, bool isInspired, bool useHighFidelity)
    {
        if (useHighFidelity == true)
        {
            return CalcHighFidelityMaxExpectedDamageToHostile(unit, target, isInspired);
        }
        else
        {
            return CalcLowFidelityMaxExpectedDamageToHostile(unit, target, isInspired);
        }
    }

    private static float CalcHighFidelityMaxExpectedDamageToHostile(AbstractActor unit, ICombatant target, bool isInspired)
    {
        // needs to take into account forward walk, backwards walk (no jump)

        if (unit.Pathing == null)
        {
            return CalcLowFidelityMaxExpectedDamageToHostile(unit, target, isInspired);
        }

        // Jumping is not sampled, only the backward and walking grids. The result starts at 0, so
        // it is never negative.
        PathNodeGrid[] grids = new PathNodeGrid[2];
        grids[0] = unit.Pathing.getGrid(MoveType.Backward);
        grids[1] = unit.Pathing.getGrid(MoveType.Walking);

        float maxExpectedDamage = 0.0f;

        for (int i=0; i<grids.Length; i++)
        {
            PathNodeGrid grid = grids[i];
            List<PathNode> sampledPath = grid.GetSampledPathNodes();

            for (int j=0; j<sampledPath.Count; j++)
            {
                PathNode pathNode = sampledPath[j];

                float expectedDamageForPathNode = CalcExpectedDamageToHostileAtPoints(unit, pathNode.Position, target, target.CurrentPosition, isInspired);

                maxExpectedDamage = Mathf.Max(expectedDamageForPathNode, maxExpectedDamage);
            }
        }
        
        return maxExpectedDamage;
    }

    private static float CalcLowFidelityMaxExpectedDamageToHostile(AbstractActor unit, ICombatant target, bool isInspired)
    {
        // algorithm is:
        // 1) calculate a grid crossing to 'outside' of walk range of target from current position
        // 2) walk *backwards* to current position, taking max expected damage calculated at each step

        float maxWalkDistance = unit.MaxWalkDistance;

        // Example: walk 100 with hex width 30 gives a radius of 4 hexes. A unit with zero walk
        // distance is scored only at its current position.
        int maxGridHexesWithinWalkDistance = Mathf.CeilToInt(maxWalkDistance / unit.Combat.HexGrid.HexWidth);

        if (maxGridHexesWithinWalkDistance == 0)
        {
            // whatever, must be our turret build
            return CalcExpectedDamageToHostileAtPoints(unit, unit.CurrentPosition, target, target.CurrentPosition, isInspired);
        }

        List<Vector3> gridPointsAroundUnit = unit.Combat.HexGrid.GetGridPointsAroundPointWithinRadius(unit.CurrentPosition, maxGridHexesWithinWalkDistance);

        // With no reachable grid points the expected damage is 0.
        if (gridPointsAroundUnit.Count == 0)
        {
            // uhh, can't get anywhere so obv can't sit here and break LOS and leave the other mech alone right?
            return 0;
        }

        Vector3 musterGridPoint = Vector3.zero;
        float maxGridDistanceToHostile = float.MinValue;

        for (int i = 0; i < gridPointsAroundUnit.Count; i++)
        {
            Vector3 gridPoint = gridPointsAroundUnit[i];
            float gridPointDistanceToTarget = (gridPoint - target.CurrentPosition).magnitude;

            if (gridPointDistanceToTarget > maxGridDistanceToHostile)
            {
                musterGridPoint = gridPoint;
                maxGridDistanceToHostile = gridPointDistanceToTarget;
            }
        }

        Vector3 closestValidGridPoint = Vector3.zero;
        
        // there can be multiple grid points that are the same distance away, so we need to be iterative here and find the closest of them.
        float closestGridPointToTargetDist = float.MaxValue;
        float closestGridPointToMusterGridPointDist = float.MaxValue;

        for (int i=0; i<gridPointsAroundUnit.Count; i++)
        {
            Vector3 gridPoint = gridPointsAroundUnit[i];

            float gridPointDistanceToTarget = (gridPoint - target.CurrentPosition).magnitude;
            float gridPointDistanceToMusterGridPoint = (gridPoint - musterGridPoint).magnitude;

            if (gridPointDistanceToTarget < closestGridPointToTargetDist || 
                (gridPointDistanceToTarget == closestGridPointToTargetDist && gridPointDistanceToMusterGridPoint < closestGridPointToMusterGridPointDist))
            {
                closestValidGridPoint = gridPoint;
                closestGridPointToTargetDist = gridPointDistanceToTarget;
                closestGridPointToMusterGridPointDist = gridPointDistanceToMusterGridPoint;
            }
        }

        // The line from the point nearest the target to the farthest point is cut into steps about
        // one hex wide. Each sample is snapped to the grid. Example: 300 apart with 30 hex width
        // gives 10 steps and 11 samples. A zero length gives a single sample at the nearest point.
        int positionsToTest = Mathf.FloorToInt((musterGridPoint - closestValidGridPoint).magnitude / unit.Combat.HexGrid.HexWidth);

        Vector3 stepVector = positionsToTest > 0 ? (musterGridPoint - closestValidGridPoint) / positionsToTest : Vector3.zero;

        float maxExpectedDamage = 0.0f;

        for (int i = 0; i <= positionsToTest; i++)
        {
            Vector3 attackerProxyPosition = (closestValidGridPoint + (stepVector * i));

            // snap to grid
            Vector3 attackerProxyPositionOnGrid = unit.Combat.HexGrid.GetClosestPointOnGrid(attackerProxyPosition);

            float expectedDamage = CalcExpectedDamageToHostileAtPoints(unit, attackerProxyPositionOnGrid, target, target.CurrentPosition, isInspired);

            maxExpectedDamage = Mathf.Max(expectedDamage, maxExpectedDamage);
        }

        return maxExpectedDamage;
    }

    // get the expected damage that "attacker" can do to hostile from attackerPosition shooting at hostile at targetPosition.
    // does not account for position or facing at all, assumed to be passed in.
    private static float CalcExpectedDamageToHostileAtPoints(AbstractActor attacker, Vector3 attackerPosition, ICombatant target, Vector3 targetPosition, bool attackerIsInspired)
    {
        float totalDamage = 0.0f;

        for (int weaponIdx = 0; weaponIdx < attacker.Weapons.Count; weaponIdx++)
        {
            Weapon weapon = attacker.Weapons[weaponIdx];

            if (!weapon.CanFire)
            {
                continue;
            }

            float weaponHitChance;

            // Fury inspiration ignores the to-hit table. A weapon gets a flat 0.95 chance when the
            // distance is within its min and max range and 0 otherwise.
            if (attackerIsInspired)
            {
                float distance = (attackerPosition - targetPosition).magnitude;

                // Fury's inspiration has a dynamic in that it only picks 1 weapon per mech and so 'expected' hit chances are incorrect.
                // 1) give the weapon and 95% hit chance if in range, and a 0% hit chance if not.
                if (distance <= weapon.MaxRange && distance >= weapon.MinRange)
                {
                    weaponHitChance = 0.95f;
                }
                else
                {
                    weaponHitChance = 0.0f;
                }
            }
            else
            {
                weaponHitChance = attacker.Combat.ToHit.GetToHitChance(attacker, weapon, target, attackerPosition, targetPosition, 1, MeleeAttackType.NotSet, false);
            }

            // Each firing weapon contributes chance * damage per shot * shots. Weapons that cannot
            // fire add nothing.
            totalDamage += weaponHitChance * (weapon.DamagePerShot * weapon.ShotsWhenFired);
        }

        return totalDamage;
    }

    // Expected damage delta, given inspiration vs non-inspiration.
    public static float CalcInspirationDeltaVersusHostile(AbstractActor unit, ICombatant target, bool useHighFidelity)
    {
        float deltaDamage = CalcMaxExpectedDamageToHostile(unit, target, true, useHighFidelity) - CalcMaxExpectedDamageToHostile(unit, target, false, useHighFidelity);
        return deltaDamage;
    }

    // Delta of inspiration for a given unit.
    public static float CalcMaxInspirationDelta(AbstractActor unit, bool useHighFidelity)
    {
        // The per-unit delta is floored at 0 even when inspiration lowers expected damage against
        // every enemy.
        float currentDelta = 0.0f;

        for (int i = 0; i < unit.Combat.AllActors.Count; i++)
        {
            AbstractActor target = unit.Combat.AllActors[i];

            if (unit.Combat.HostilityMatrix.IsEnemy(unit.TeamId, target.TeamId) && target.IsDead == false)
            {
                currentDelta = Mathf.Max(currentDelta, CalcInspirationDeltaVersusHostile(unit, target, useHighFidelity));
            }
        }
        return currentDelta;
    }

    // Max delta of inspiration for several units.
    public static float CalcMaxInspirationDelta(List<AbstractActor> actorList, bool useHighFidelity)
    {
        // Returns float.MinValue when the list is empty or every actor is dead.
        float maxDelta = float.MinValue;

        for (int i = 0; i < actorList.Count; i++)
        {
            AbstractActor actor = actorList[i];
            if (actor.IsDead == true)
            {
                continue;
            }
            float delta = AIUtil.CalcMaxInspirationDelta(actor, useHighFidelity);
            maxDelta = Mathf.Max(delta, maxDelta);
        }
        return maxDelta;
    }

    public static float GetMaxSteepnessForAllLance(AbstractActor unit)
    {
        // This is the most restrictive steepness across living lance members, including the unit
        // itself. It stays float.MaxValue if none qualify.
        float maxSteepnessForAllLance = float.MaxValue;
        for (int i = 0; i < unit.lance.unitGuids.Count; i++)
        {
            string otherUnitGUID = unit.lance.unitGuids[i];
            AbstractActor otherUnit = unit.Combat.ItemRegistry.GetItemByGUID<AbstractActor>(otherUnitGUID);

            if (otherUnit == null)
            {
                continue;
            }

            if (otherUnit.IsDead == true)
            {
                continue;
            }

            if (otherUnit.PathingCaps == null)
            {
                continue;
            }

            maxSteepnessForAllLance = Mathf.Min(maxSteepnessForAllLance, otherUnit.PathingCaps.MaxSteepness);
        }

        return maxSteepnessForAllLance;
    }

    public static float GetMaxWeaponRange(AbstractActor unit)
    {
        // Returns float.MinValue when no weapon can fire.
        float maxWeaponRange = float.MinValue;
        for (int i = 0; i < unit.Weapons.Count; i++)
        {
            Weapon weapon = unit.Weapons[i];

            if (weapon.CanFire == false)
            {
                continue;
            }

            if (weapon.MaxRange > maxWeaponRange)
            {
                maxWeaponRange = weapon.MaxRange;
            }
        }

        return maxWeaponRange;
    }

    // checks to see if an attacker has LOF to a target ignoring range (assumes the attacker moves to the appropriate range to use the weapon).
    public static bool UnitHasLOFToUnit(AbstractActor attacker, AbstractActor target, CombatGameState combat)
    {
        float currentDistanceToTarget = (attacker.CurrentPosition - target.CurrentPosition).magnitude;

        for (int i = 0; i < attacker.Weapons.Count; i++)
        {
            Weapon w = attacker.Weapons[i];

            if (w.CanFire == false)
            {
                continue;
            }

            // assume weapon is in range
            if (w.MaxRange < currentDistanceToTarget)
            {
                continue;
            }

            if (w.IndirectFireCapable && attacker.HasLOSToTargetUnit(target))
            {
                return true;
            }

            // check for DIRECT fire attack - not technically 100% targeted, but we don't generally use this function to test if we can hit units with indirect fire (something that can move somewhere and can indirectly fire on us, say...)
            if (combat.LOFCache.UnitHasLOFToTarget(attacker, target, w.MaxRange, attacker.CurrentPosition, Quaternion.LookRotation(target.CurrentPosition - attacker.CurrentPosition), false))
            {
                return true;
            }
        }

        return false;
    }

    public static bool UnitHasDirectLOFToUnit(AbstractActor attacker, ICombatant target, CombatGameState combat)
    {
        return AIUtil.UnitHasDirectLOFToTargetFromPosition(attacker, target, combat, attacker.CurrentPosition);
    }

    public static bool UnitHasDirectLOFToTargetFromPosition(AbstractActor attacker, ICombatant target, CombatGameState combat, Vector3 attackerPosition)
    {
        float currentDistanceToTarget = (attackerPosition - target.CurrentPosition).magnitude;

        for (int i = 0; i < attacker.Weapons.Count; i++)
        {
            Weapon w = attacker.Weapons[i];

            if (!w.CanFire)
            {
                continue;
            }

            // we could have LOF if we moved closer!
            if (w.MaxRange < currentDistanceToTarget)
            {
                continue;
            }

            if (!w.WillFireAtTargetFromPosition(target, attackerPosition))
            {
                continue;
            }

            if (combat.LOFCache.UnitHasLOFToTarget(attacker, target, w.MaxRange, attackerPosition, Quaternion.LookRotation(target.CurrentPosition - attackerPosition), false))
            {
                return true;
            }
        }

        return false;
    }

    public static bool UnitHasLOFToTargetFromPosition(AbstractActor attacker, ICombatant target, CombatGameState combat, Vector3 attackerPosition)
    {
        // Direct fire is tried first. An in-range indirect-capable weapon that will fire then
        // counts without any LOF check.
        if (UnitHasDirectLOFToTargetFromPosition(attacker, target, combat, attackerPosition))
        {
            return true;
        }

        float currentDistanceToTarget = (attackerPosition - target.CurrentPosition).magnitude;

        for (int i = 0; i < attacker.Weapons.Count; i++)
        {
            Weapon w = attacker.Weapons[i];

            if (!w.IndirectFireCapable || !w.CanFire)
            {
                continue;
            }

            // we could have LOF if we moved closer!
            if (w.MaxRange < currentDistanceToTarget)
            {
                continue;
            }

            if (!w.WillFireAtTargetFromPosition(target, attackerPosition))
            {
                continue;
            }

            return true;
        }

        return false;
    }

    // checks to see if the enemy team has LOF to any mechs in the attacking team
    public static bool IsExposedToHostileFire(AbstractActor unit, CombatGameState combat)
    {
        // A dead unit is never reported as exposed.
        if (unit.IsDead == true)
        {
            return false;
        }

        List<ITaggedItem> allActors = combat.ItemRegistry.GetObjectsOfType(TaggedObjectType.Unit);

        for (int i = 0; i < allActors.Count; i++)
        {
            AbstractActor enemy = allActors[i] as AbstractActor;

            if (enemy == null)
            {
                continue;
            }

            if (enemy.team.IsEnemy(unit.team) && UnitHasLOFToUnit(enemy, unit, combat))
            {
                return true;
            }
        }

        return false;
    }

    // checks to see if the enemy team has LOF to any mechs in the attacking team
    public static bool IsExposedToHostileFireAndAlone(AbstractActor unit, CombatGameState combat)
    {
        if (IsExposedToHostileFire(unit, combat) == false)
        {
            return false;
        }

        // check other units to see if they also can be hit
        for (int i = 0; i < unit.lance.unitGuids.Count; i++)
        {
            AbstractActor teammate = combat.ItemRegistry.GetItemByGUID<AbstractActor>(unit.lance.unitGuids[i]);

            if (teammate == unit)
            {
                continue;
            }

            if (IsExposedToHostileFire(teammate, combat) == true)
            {
                return false;
            }
        }

        return true;
    }

    // checks to see if the enemy team has LOF to any mechs in the attacking team
    // returns the mech that is alone if found, or null
    public static AbstractActor GetExposedAloneLancemate(AbstractActor unit, CombatGameState combat)
    {
        AbstractActor aloneTeammate = null;

        // Returns a lancemate only when the calling unit is not exposed, exactly one living other
        // lancemate is exposed, and at least two living other lancemates exist. With two or more
        // exposed, the result is null.
        if (IsExposedToHostileFire(unit, combat) == true)
        {
            return null;
        }

        int lancemateCount = 0;

        // check other units to see if they also can be hit
        for (int i = 0; i < unit.lance.unitGuids.Count; i++)
        {
            AbstractActor teammate = combat.ItemRegistry.GetItemByGUID<AbstractActor>(unit.lance.unitGuids[i]);

            if (teammate == unit)
            {
                continue;
            }

            if (teammate.IsDead)
            {
                continue; // skip dead ones?
            }

            lancemateCount++;

            if (AIUtil.IsExposedToHostileFire(teammate, combat) == true)
            {
                if (aloneTeammate == null)
                {
                    aloneTeammate = teammate;
                }
                else
                {
                    return null; // only one lancemate alone, not two...
                }
            }
        }

        // do not include lone wolves as a match
        if (lancemateCount < 2)
        {
            return null;
        }
        else
        {
            return aloneTeammate;
        }
    }

    private static PathNode PruneDangerousPath(CombatGameState combat, PathNode node)
    {
        // Walks back through Parent links to the first node on safe ground. Returns null if no
        // node on the way back is safe.
        while (node != null)
        {
            if (DynamicLongRangePathfinder.IsLocationSafe(combat, node.Position))
            {
                return node;
            }
            node = node.Parent;
        }

        // this path may be dangerous the whole way!!! fall back on more dynamic pathing ways
        return null;
    }

    // basic algorithm is:
    // 1. complete full length path
    // 2. find & validate closest point to end of path within current movement budget
    // 3. prune off dangerous parts of the path that would lead us into danger
    // 4. return null if there's no valid path! (validate it it moves at least somewhat??)
    public static PathNode GetPrunedClosestValidPathNode(AbstractActor unit, PathNodeGrid grid, CombatGameState combat, float movementBudget, List<Vector3> lrPath)
    {
        // find valid node on path, starting from the END of the path (!)
        for (int i = lrPath.Count - 1; i > 0; --i)
        {
            PathNode node = grid.GetValidPathNodeAt(lrPath[i], movementBudget);

            if (node != null)
            {
                const float MinMovementForPath = 1.0f;

                if (AIUtil.Get2DDistanceBetweenVector3s(unit.CurrentPosition, node.Position) < MinMovementForPath)
                {
                    continue;
                }

                PathNode pruned = PruneDangerousPath(combat, node);

                // we've found a valid path, stop!
                return pruned;
            }
        }

        return null;
    }

    /// <summary>
    /// Height is ignored. Example: (3,y,4) and (0,y',0) are 5 apart whatever y and y' are.
    /// </summary>
    public static float Get2DDistanceBetweenVector3s(Vector3 a, Vector3 b)
    {
        float xDist = a.x - b.x;
        float zDist = a.z - b.z;
        return Mathf.Sqrt((xDist * xDist) + (zDist * zDist));
    }
}
