/*
 * Passes when a referenced timer objective currently has the status set in timerStatus. Evaluate
 * ignores the message and looks the timer up in the combat item registry by the reference's guid
 * each time it runs. Unlike the other conditionals here, it logs neither a pass nor a fail.
 * Validate checks the timer reference and rejects an Unset status. Size reports zero, and Save and
 * Load leave the stream untouched.
 */
using BattleTech.Serialization;
using ZENVORIA.Collections;
using System.Collections.Generic;
using BattleTech.Designed;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
  [SerializableContract("TimerStatusConditional")]
  public class TimerStatusConditional : DesignConditional
  {
    public TimerStatusType timerStatus;

    public TimerObjectiveRef timerObjective = new TimerObjectiveRef();

    public override bool Evaluate(MessageCenterMessage message, string responseName)
    {
      base.Evaluate(message, responseName);

      // The timer's status is read live at evaluation time, so the result follows the timer's
      // state, not the message.
      var timerObject = combat.ItemRegistry.GetItemByGUID<TimerObjective>(this.timerObjective.EncounterObjectGuid);

      if (timerStatus == timerObject.timerStatus)
      {
        return true;
      }
      return false;
    }//Evaluate

    public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
    {
      var errors = base.Validate(encounterObjectDict, containingObject);
      errors.AddRange(timerObjective.Validate(encounterObjectDict, containingObject, string.Format("ObjectiveStatusConditional.TimerObjective")));

      // Unset is reported as an error so that a status is chosen at design time.
      if (timerStatus == TimerStatusType.Unset)
      {
        var error = EncounterObjectValidationEntry.CanNotBeInvalidUnset(containingObject, "TimerStatusConditional", "timerStatus");
        errors.Add(error);
      }

      return errors;
    }//Validate

    public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
    {
      base.ReattachReferences(encounterObjectDictionary);
      timerObjective.ReattachReference(encounterObjectDictionary);
    }

    /// <summary>
    /// Zero matches Save and Load, which write and read nothing.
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
