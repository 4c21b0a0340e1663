/*
 * Checks whether the unit named as destroyed in an ActorDestroyedMessage carries every tag in
 * killedUnitTagSet. Evaluate casts the message, fetches the destroyed unit from the combat item
 * registry by its guid and treats it as an ICombatant. Evaluate fails with a log line when no
 * combatant comes back or the tags do not all match. Validate reports an empty tag set as an
 * error. Size returns zero, and Save and Load do nothing.
 */
using BattleTech.Serialization;
using ZENVORIA.Collections;
using System.Collections.Generic;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
  [SerializableContract("WhoDiedConditional")]
  public class WhoDiedConditional : DesignConditional
  {
    [SerializableMember(SerializationTarget.All)]
    public TagSet killedUnitTagSet = new TagSet();

    public override bool Evaluate(MessageCenterMessage message, string responseName)
    {
      base.Evaluate(message, responseName);
      var destroyedMessage = message as ActorDestroyedMessage;

      // The as cast gives null both when the registry returns null and when the item is not an
      // ICombatant, so the single null check below covers both cases.
      var killed = combat.ItemRegistry.GetItemByGUID(destroyedMessage.DestroyedGuid) as ICombatant;
      if (killed == null)
      {
        LogEvaluationFailed(string.Format("oneWhoDied unit was not found. GUID[{0}]", destroyedMessage.DestroyedGuid), responseName);
        return false;
      }

      // Every tag in killedUnitTagSet must be among the destroyed unit's encounter tags; extra
      // tags on the unit do not matter.
      if (killed.EncounterTags.ContainsAll(killedUnitTagSet))
      {
        LogEvaluationPassed("oneWhoDied unit matches tagset.", responseName);
        return true;
      }

      LogEvaluationFailed("oneWhoDied unit did NOT match tagset.", responseName);
      return false;
    }//Evaluate

    public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
    {
      var errors = base.Validate(encounterObjectDict, containingObject);

      // An empty tag set is rejected when the encounter is validated.
      if (killedUnitTagSet.Count == 0)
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
    /// Zero bytes, in line with Save and Load, which write and read nothing.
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
