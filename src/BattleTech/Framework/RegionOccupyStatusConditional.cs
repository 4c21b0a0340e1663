/*
 * Tests how many living units of a chosen group are inside one region. Evaluate collects
 * combatants matching requiredTagsOnUnit and requiredLance through
 * ObjectiveGameLogic.GetTaggedCombatants. It counts the ones alive and the ones alive and in the
 * region, then regionOccupation picks which test those two counts must pass. Validate checks the
 * region and lance references, requires at least one way of selecting units, and rejects an Unset
 * mode. ReattachReferences resolves both references against the encounter object dictionary.
 */
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using System.Collections.Generic;

namespace BattleTech.Framework
{
  [SerializableContract("RegionOccupyStatusConditional")]
  public class RegionOccupyStatusConditional : DesignConditional
  {
    [SerializableMember(SerializationTarget.All)]
    public TagSet requiredTagsOnUnit;

    [SerializableMember(SerializationTarget.All)]
    public RegionOccupationEvaluationType regionOccupation;

    [SerializableMember(SerializationTarget.All)]
    public LanceSpawnerRef requiredLance = new LanceSpawnerRef();

    [SerializableMember(SerializationTarget.All)]
    public RegionRef region = new RegionRef();

    public override bool Evaluate(MessageCenterMessage message, string responseName)
    {
      base.Evaluate(message, responseName);

      var list = ObjectiveGameLogic.GetTaggedCombatants(combat, requiredTagsOnUnit, requiredLance);
      var totalCount = 0;
      var occupyingCount = 0;

      // Dead combatants add to neither count. For example, 4 listed units with 1 dead and 2 of the
      // living in the region give totalCount 3 and occupyingCount 2.
      for (var combatantIndex = 0; combatantIndex < list.Count; combatantIndex++)
      {
        var combatant = list[combatantIndex];
        if (!combatant.IsDead)
        {
          totalCount++;
        }

        // Membership is tested by the guid of the referenced region.
        if (combatant.IsInRegion(region.EncounterObjectGuid) && !combatant.IsDead)
        {
          occupyingCount++;
        }
      }

      switch (regionOccupation)
      {
        case RegionOccupationEvaluationType.AllOccupy:
        {
          // At least one living unit is needed, so an empty or all-dead group fails rather than
          // passing trivially. With 3 alive and 3 in the region it passes; with 3 alive and 2 in
          // the region it fails.
          if (totalCount > 0 && totalCount == occupyingCount)
          {
            LogEvaluationPassed("All units are in the region", responseName);
            return true;
          }
          LogEvaluationFailed("NOT All units are in the region", responseName);
          return false;
        }
        case RegionOccupationEvaluationType.NoneOccupy:
        {
          // This passes when the group is empty or every unit is dead, because occupyingCount
          // stays 0.
          if (occupyingCount == 0)
          {
            LogEvaluationPassed("No units are in the region", responseName);
            return true;
          }
          LogEvaluationFailed("Some units are in the region", responseName);
          return false;
        }
        case RegionOccupationEvaluationType.SomeOccupy:
        {
          // One living unit inside the region is enough.
          if (occupyingCount > 0)
          {
            LogEvaluationPassed("Some units are in the region", responseName);
            return true;
          }
          LogEvaluationFailed("No  units are in the region", responseName);
          return false;
        }
      }

      // Unset or any other mode reaches this point and always fails.
      LogEvaluationFailed(string.Format("Region status is weird. [{0}]", regionOccupation), responseName);
      return false;
    }//Evaluate

    public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
    {
      var errors = base.Validate(encounterObjectDict, containingObject);
      errors.AddRange(region.Validate(encounterObjectDict, containingObject, string.Format("ObjectiveStatusConditional.Objective")));

      // The lance is optional, so its reference is validated only when a guid is set.
      if (requiredLance.HasGuid)
      {
        errors.AddRange(requiredLance.Validate(encounterObjectDict, containingObject, "RequiredLance"));
      }
    
      // Units must be selected by a lance, by tags, or by both.
      if (requiredTagsOnUnit.Count == 0 && !requiredLance.HasGuid)
      {
        var error = EncounterObjectValidationEntry.GenericGameLogicError(containingObject, "You must have a RequiredLance set OR have a non-empty RequiredTagsOnUnit");
        errors.Add(error);
      }

      if (regionOccupation == RegionOccupationEvaluationType.Unset)
      {
        var error = EncounterObjectValidationEntry.CanNotBeInvalidUnset(containingObject, name, "regionOccupation");
        errors.Add(error);
      }

      return errors;
    }//Validate

    /// <summary>
    /// Both the region and the lance references are resolved here.
    /// </summary>
    public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
    {
      base.ReattachReferences(encounterObjectDictionary);

      region.ReattachReference(encounterObjectDictionary);
      requiredLance.ReattachReference(encounterObjectDictionary);
    }
  }//RegionOccupyStatusConditional
}
