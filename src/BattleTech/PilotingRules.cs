/*
 * Computes success chances for two pilot checks, piloting and guts, each as a base chance from a
 * pilot skill times a multiplier that shrinks as penalty modifiers grow. Each test method calls a
 * base-chance method and a multiplier method, and the multiplier sums the modifier helpers into a
 * total M and maps it through 1 - M/(M + divisor). Piloting modifiers come from center torso and
 * leg damage, stability above a floor and a DFA-failure context, while guts modifiers come from
 * head damage. Tuning values are read from the combat state's constants given at construction, and
 * a companion method renders the piloting modifiers as text.
 */
using ZENVORIA.Math;

namespace BattleTech
{
  public class PilotingRules
  {
    /// <summary>
    /// Source of every floor, divisor and modifier constant read by the methods below.
    /// </summary>
    private readonly CombatGameState combat;

    public PilotingRules(CombatGameState combat)
    {
      this.combat = combat;
    }

    /// <summary>
    /// The product of base chance and multiplier, so an incapacitated pilot, whose multiplier is 0,
    /// always yields a chance of 0.
    /// </summary>
    public float GetPilotingTestChance(Mech mech, PilotingCheckContext context)    {
      Pilot pilot = mech.GetPilot();

      float baseChance = GetPilotingBaseChance(pilot);
      float multiplier = GetPilotingMultiplier(mech, pilot, context);

      return baseChance * multiplier;
    }

    public float GetPilotingBaseChance(Pilot pilot)    {
      float baseFloor = combat.Constants.PilotingConstants.PilotingBaseFloor;
      // Default to Average Piloting when there is no pilot
      float piloting = (pilot == null) ? 1.0f : pilot.Piloting;
      float divisor = combat.Constants.PilotingConstants.PilotingDivisor;

      // With a floor of 0.4, piloting 5 and divisor 20 the base chance is 0.4 + 5/20 = 0.65.
      return baseFloor + (piloting / divisor);
    }

    public float GetPilotingMultiplier(Mech mech, Pilot pilot, PilotingCheckContext context)    {
      // The piloting test automatically fails if the pilot is incapacitated.
      if (pilot != null && pilot.IsIncapacitated) {
        return 0.0f;
      }

      float totalModifiers = GetAllPilotingModifiers(mech, pilot, context);
      float modifierDivisor = combat.Constants.PilotingConstants.PilotingModifierDivisor;

      // A total of 0 gives a multiplier of 1. With modifiers 2 and divisor 10 the multiplier is 1
      // - 2/12 ≈ 0.83, and larger positive totals push it toward 0.
      return 1.0f - (totalModifiers / (totalModifiers + modifierDivisor));
    }

    public float GetAllPilotingModifiers(Mech mech, Pilot pilot, PilotingCheckContext context)    {
      float totalModifiers = 0.0f;

      // Only a failed DFA adds this flat modifier, on top of the damage, stability and effects
      // terms summed below.
      if (context == PilotingCheckContext.DFAFailure) {
        totalModifiers += combat.Constants.ResolutionConstants.DFAMissedPilotingModifier;
      }

      float damageMod = GetPilotingDamageModifiers(mech);
      float instabilityMod = GetStabilityAmountModifier(mech);
      float effectMod = GetPilotingEffectsModifiers(mech);

      return totalModifiers + damageMod + instabilityMod + effectMod;
    }

    // Provides a human readable string of all the modifiers against a given actor
    public string GetAllPilotingModifiersDescription(Mech mech, Pilot pilot, PilotingCheckContext context)    {

      // Entries are appended as "LABEL n; " with an explicit sign, each value truncated to an int.
      // A damage total of 2.0 adds "STRUCTURE DAMAGE +2; ". The DFA entry is added without the
      // near-zero check applied to the others, and an empty string means no modifiers.
      string modifiersDescription = string.Empty;

      if (context == PilotingCheckContext.DFAFailure) {
        modifiersDescription = string.Format("{0}DFA FAILURE {1:+#;-#}; ", modifiersDescription, (int)combat.Constants.ResolutionConstants.DFAMissedPilotingModifier);
      }

      float damageMod = GetPilotingDamageModifiers(mech);
      float instabilityMod = GetStabilityAmountModifier(mech);
      float effectMod = GetPilotingEffectsModifiers(mech);

      if (!NvMath.FloatIsNearZero(damageMod)) {
        modifiersDescription = string.Format("{0}STRUCTURE DAMAGE {1:+#;-#}; ", modifiersDescription, (int)damageMod);
      }
      if (!NvMath.FloatIsNearZero(instabilityMod)) {
        modifiersDescription = string.Format("{0}INSTABILITY AMOUNT {1:+#;-#}; ", modifiersDescription, (int)instabilityMod);
      }
      if (!NvMath.FloatIsNearZero(effectMod)) {
        modifiersDescription = string.Format("{0}EFFECTS {1:+#;-#}; ", modifiersDescription, (int)effectMod);
      }

      return modifiersDescription;
    }

    public float GetPilotingDamageModifiers(Mech mech)    {
      float centerTorsoMod = 0.0f;
      // Each location adds its own term, so penalties stack. The center torso counts only when
      // Penalized, while each leg can add a Penalized or a NonFunctional value.
      LocationDamageLevel locationDamageLevel = mech.GetLocationDamageLevel(ChassisLocations.CenterTorso);
      if (locationDamageLevel == LocationDamageLevel.Penalized) {
        centerTorsoMod = combat.Constants.PilotingConstants.PilotingDamageCTPenalizedModifier;
      }

      float leftLegMod = 0.0f;
      LocationDamageLevel leftLegDamageLevel = mech.GetLocationDamageLevel(ChassisLocations.LeftLeg);
      if (leftLegDamageLevel == LocationDamageLevel.Penalized) {
        leftLegMod = combat.Constants.PilotingConstants.PilotingDamageLegPenalizedModifier;
      } else if (leftLegDamageLevel == LocationDamageLevel.NonFunctional) {
        leftLegMod = combat.Constants.PilotingConstants.PilotingDamageLegNonfunctionalModifier;
      }

      float rightLegMod = 0.0f;
      LocationDamageLevel rightLegDamageLevel = mech.GetLocationDamageLevel(ChassisLocations.RightLeg);
      if (rightLegDamageLevel == LocationDamageLevel.Penalized) {
        rightLegMod = combat.Constants.PilotingConstants.PilotingDamageLegPenalizedModifier;
      } else if (rightLegDamageLevel == LocationDamageLevel.NonFunctional) {
        rightLegMod = combat.Constants.PilotingConstants.PilotingDamageLegNonfunctionalModifier;
      }

      // Both legs NonFunctional with an undamaged torso gives twice the leg NonFunctional
      // constant.
      return centerTorsoMod + leftLegMod + rightLegMod;
    }   // Location damage - CT and legs

    public float GetStabilityAmountModifier(Mech mech)     {
      float unstableModifier = 0.0f;
      float stabilityAdjustedValue = mech.StabilityPercentage;
      stabilityAdjustedValue -= combat.Constants.PilotingConstants.InstabilityModifierFloor;
      // At or below the floor the modifier stays 0. With stability 0.75 and floor 0.5 the excess
      // 0.25 becomes 25, and a divisor of 10 gives 25 / 10 = 2 under integer division, which drops
      // the remainder.
      if (stabilityAdjustedValue > 0f) {
        stabilityAdjustedValue *= 100f;
        int intVal = ((int)stabilityAdjustedValue) / combat.Constants.PilotingConstants.InstabilityModifierDivisor;
        unstableModifier = (float)intVal;
      }
      return unstableModifier; //Instability Amount
    }

    public float GetPilotingEffectsModifiers(AbstractActor actor)    {
      return 0.0f;
    }

    public float GetGutsTestChance(AbstractActor actor)    {
      Pilot pilot = actor.GetPilot();

      float baseChance = GetGutsBaseChance(pilot);
      float multiplier = GetGutsMultiplier(actor, pilot);

      return baseChance * multiplier;
    }

    public float GetGutsBaseChance(Pilot pilot)    {
      float baseFloor = combat.Constants.PilotingConstants.GutsBaseFloor;
      // Default to Average Guts when there is no pilot
      float guts = (pilot == null) ? 1.0f : pilot.Guts;
      float divisor = combat.Constants.PilotingConstants.GutsDivisor;

      return baseFloor + (guts / divisor);
    }

    public float GetGutsMultiplier(AbstractActor actor, Pilot pilot)    {
      float totalModifiers = GetAllGutsModifiers(actor, pilot);
      float modifierDivisor = combat.Constants.PilotingConstants.GutsModifierDivisor;

      // Same mapping as the piloting multiplier, except that guts has no incapacitation
      // short-circuit.
      return 1.0f - (totalModifiers / (totalModifiers + modifierDivisor));
    }

    public float GetAllGutsModifiers(AbstractActor actor, Pilot pilot)    {
      float damageMod = GetGutsDamageModifiers(actor);
      float effectMod = GetGutsEffectsModifiers(actor);

      return damageMod + effectMod;
    }

    public float GetGutsDamageModifiers(AbstractActor actor)    {
      float headMod = 0.0f;

      // Actors that are not a Mech add no head modifier.
      Mech mech = actor as Mech;
      if (mech != null) {
        LocationDamageLevel locationDamageLevel = mech.GetLocationDamageLevel(ChassisLocations.Head);
        // Head penalties are fixed values, 1 for Penalized and 2 for NonFunctional, rather than
        // read from constants.
        if (locationDamageLevel == LocationDamageLevel.Penalized) {
          headMod = 1f;
        } else if (locationDamageLevel == LocationDamageLevel.NonFunctional) {
          headMod = 2f;
        }
      }

      return headMod;
    }

    public float GetGutsEffectsModifiers(AbstractActor actor)    {
      return 0f;
    }
  }
}
