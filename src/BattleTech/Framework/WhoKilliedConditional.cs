/*
 * Checks whether the unit that caused a destruction, taken from an ActorDestroyedMessage, carries
 * every tag in killingUnitTagSet. Evaluate looks that unit up in the combat item registry by the
 * message's DestroyedByGUID and treats it as an ICombatant. Evaluate fails with a log line when no
 * combatant is found or the tags do not all match. Validate requires a non-empty tag set. Size
 * returns zero, and Save and Load leave the stream untouched.
 */
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using System.Collections.Generic;

namespace BattleTech.Framework
{
  [SerializableContract("WhoKilliedConditional")]
  public class WhoKilliedConditional : DesignConditional
  {
    [SerializableMember(SerializationTarget.All)]
    public TagSet killingUnitTagSet = new TagSet();

    public override bool Evaluate(MessageCenterMessage message, string responseName)
    {
      base.Evaluate(message, responseName);
      var destroyedMessage = message as ActorDestroyedMessage;

      // The killer comes from DestroyedByGUID, not from the destroyed unit's guid. The as cast
      // yields null when the registry gives null or an item that is not an ICombatant.
      var killer = combat.ItemRegistry.GetItemByGUID(destroyedMessage.DestroyedByGUID) as ICombatant;
      if (killer == null)
      {
        LogEvaluationFailed(string.Format("oneWhoKilled unit was not found. GUID[{0}]", destroyedMessage.DestroyedByGUID), responseName);
        return false;
      }

      // All tags in killingUnitTagSet must be present on the killer; extra tags on the killer are
      // allowed.
      if (killer.EncounterTags.ContainsAll(killingUnitTagSet))
      {
        LogEvaluationPassed("oneWhoKilled - unit matches tagset.", responseName);
        return true;
      }

      LogEvaluationFailed("oneWhoKilled - unit does NOT match tagset.", responseName);
      return false;
    }//Evaluate

    public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
    {
      var errors = base.Validate(encounterObjectDict, containingObject);

      // An empty tag set is reported as a validation error.
      if (killingUnitTagSet.Count == 0)
      {
        var error = EncounterObjectValidationEntry.TagSetCantBeEmpty(containingObject, name, "requiredTagsForKillingUnit");
        errors.Add(error);
      }

      return errors;
    }//Validate

    public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
    {
      base.ReattachReferences(encounterObjectDictionary);
    }

    /// <summary>
    /// Zero bytes, consistent with the empty Save and Load.
    /// </summary>
    public override int Size()
    {
      var size = 0;
      return size;
    }//Size

    public override void Save(SerializationStream stream)
    {
    }//Save

    public override void Load(SerializationStream stream)
    {
    }//Load
  }

}
