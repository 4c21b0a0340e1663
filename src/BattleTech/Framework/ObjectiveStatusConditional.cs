/*
 * Tests objectives against a wanted status. There is a single-objective conditional and a compound
 * conditional that evaluates a list of objective and status pairs under an All, Any or None rule.
 * The pair type looks up its objective through the combat item registry when evaluated. It
 * implements its own size, save and load so the compound conditional can write the list as a
 * uniform array. Both conditionals look objectives up at evaluation time and report an Unset
 * status as a validation error.
 */
using ZENVORIA.Util;
using System;
using System.Collections.Generic;
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    /// <summary>
    /// One objective paired with the status it is tested for. It is an element of the compound
    /// conditional's list and is serialized as the objective reference followed by the status enum.
    /// </summary>
    [System.Serializable]
    [SerializableContract("ObjectiveStatusEvaluation")]
    public class ObjectiveStatusEvaluation : ISaveable
    {
        /// <summary>
        /// Unset is the default. It fails validation, and in evaluation it matches no case and
        /// yields false.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public ObjectiveStatusEvaluationType objectiveStatus = ObjectiveStatusEvaluationType.Unset;

        [SerializableMember(SerializationTarget.All)]
        public ObjectiveRef objective = new ObjectiveRef();

        public bool EvaluateObjectiveStatus(CombatGameState combat)
        {
            // The objective is looked up by the reference's guid on each call, and the switch then
            // checks its live state.
            var objectiveGameLogic = combat.ItemRegistry.GetItemByGUID<ObjectiveGameLogic>(objective.EncounterObjectGuid);
            
            switch (objectiveStatus)
            {
                // InProgress relies on the objective's own IsInProgress flag rather than comparing
                // a status value.
                case ObjectiveStatusEvaluationType.InProgress:
                    if (objectiveGameLogic.IsInProgress)
                    {
                        return true;
                    }
                    break;
                    
                case ObjectiveStatusEvaluationType.Failed:
                    if (objectiveGameLogic.CurrentObjectiveStatus == ObjectiveStatus.Failed)
                    {
                        return true;
                    }
                    break;
                    
                case ObjectiveStatusEvaluationType.Success:
                    if (objectiveGameLogic.CurrentObjectiveStatus == ObjectiveStatus.Succeeded)
                    {
                        return true;
                    }
                    break;
                    
                // Complete here means the objective's current status is either Succeeded or
                // Failed.
                case ObjectiveStatusEvaluationType.Complete:
                    if (objectiveGameLogic.CurrentObjectiveStatus == ObjectiveStatus.Succeeded 
                        || objectiveGameLogic.CurrentObjectiveStatus == ObjectiveStatus.Failed)
                    {
                        return true;
                    }
                    break;
            }

            // Any status without a case, or a case that did not match, ends here as false.
            return false;
        }

        /// <summary>
        /// Size must mirror Save: the objective reference bytes plus the enum's storage space.
        /// </summary>
        public int Size()
        {
            int num = 0;
            num += objective.Size();
            num += ZENVORIA.Util.Serialization.StorageSpaceEnum<ObjectiveStatusEvaluationType>(objectiveStatus);
            return num;
        }

        /// <summary>
        /// The objective is written before the status. Load reads them back in this order, so the
        /// two methods must change together.
        /// </summary>
        public void Save(SerializationStream stream)
        {
            objective.Save(stream);
            stream.PutEnum<ObjectiveStatusEvaluationType>(objectiveStatus);
        }

        public void Load(SerializationStream stream)
        {
            objective.Load(stream);
            objectiveStatus = stream.GetEnum<ObjectiveStatusEvaluationType>();
        }

        public void LoadComplete()
        {
        }

        /// <summary>
        /// Always true, so every pair in the list is eligible to be saved.
        /// </summary>
        public bool ShouldSave()
        {
            return true;
        }

        public List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            List<EncounterObjectValidationEntry> list = new List<EncounterObjectValidationEntry>();
            // Reference errors are labelled with the compound conditional's field name, since
            // pairs appear only inside that list.
            list.AddRange(objective.Validate(encounterObjectDict, containingObject, "ObjectiveStatusCompoundConditional.Objective"));

            // Unset can never evaluate true, so it is reported here.
            if (objectiveStatus == ObjectiveStatusEvaluationType.Unset)
            {
                EncounterObjectValidationEntry entry = EncounterObjectValidationEntry.CanNotBeInvalidUnset(containingObject, "ObjectiveStatusCompoundConditional", "objectiveStatus");
                list.Add(entry);
            }

            return list;
        }

        public void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            // Only the objective reference needs reattaching. The status is a plain enum.
            objective.ReattachReference(encounterObjectDictionary);
        }
    }
    
    /// <summary>
    /// Applies All, Any or None across the objective and status pairs, with the same early returns
    /// as GenericCompoundConditional.
    /// </summary>
    [SerializableContract("ObjectiveStatusCompoundConditional")]
    public class ObjectiveStatusCompoundConditional : DesignConditional
    {
        [SerializableMember(SerializationTarget.All)]
        public LogicEvaluation whichMustBeTrue = LogicEvaluation.All;

        [ArraySerializationOptions(ArraySerializationOptions.None)]
        [SerializableMember(SerializationTarget.All)]
        public ObjectiveStatusEvaluation[] objectiveList = new ObjectiveStatusEvaluation[0];

        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            // Pairs are tested in order, and the first pair that settles the rule ends the loop.
            for (var i = 0; i < objectiveList.Length; i++)
            {
                var evaluate = objectiveList[i].EvaluateObjectiveStatus(combat);
                if (evaluate && whichMustBeTrue == LogicEvaluation.Any)
                {
                    LogEvaluationPassed("Since 'ANY' is true, this compound conditional passes.", responseName);
                    return true;
                }

                if (!evaluate && whichMustBeTrue == LogicEvaluation.All)
                {
                    LogEvaluationFailed("Since 'ALL' is true, this compound conditional fails.", responseName);
                    return false;
                }

                if (evaluate && whichMustBeTrue == LogicEvaluation.None)
                {
                    LogEvaluationFailed("Since 'NONE' is true, this compound conditional fails.", responseName);
                    return false;
                }
            }

            // No pair decided the result, so All and None pass and Any fails. Example: Any with
            // two pairs that both evaluate false ends here and returns false. An empty list passes
            // under All or None.
            if (whichMustBeTrue == LogicEvaluation.All || whichMustBeTrue == LogicEvaluation.None)
            {
                LogEvaluationPassed(string.Format("Because '{0}' were true.", whichMustBeTrue), responseName);
                return true;
            }

            LogEvaluationFailed(string.Format("Because '{0}' were not true.", whichMustBeTrue), responseName);
            return false;            
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var list = base.Validate(encounterObjectDict, containingObject);
            // An empty pair list is reported as a missing required field.
            if (objectiveList.Length == 0)
            {
                var entry = EncounterObjectValidationEntry.MissingRequiredField(containingObject, "ObjectiveStatusCompoundConditional", "objectiveList");
                list.Add(entry);
            }

            for (var i = 0; i < objectiveList.Length; i++)
            {
                // Each pair's entries are appended in list order after the base entries.
                list.AddRange(objectiveList[i].Validate(encounterObjectDict, containingObject));
            }
            return list;
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
            for (var i = 0; i < objectiveList.Length; i++)
            {
                // Each pair reattaches its own objective reference after the base has been
                // reattached.
                objectiveList[i].ReattachReferences(encounterObjectDictionary);
            }
        }

        /// <summary>
        /// Counts the rule enum plus the pair array, sized with the same false flag that Save
        /// passes to PutArray, so the reported size matches what is written.
        /// </summary>
        public override int Size()
        {
            int num = 0;
            num += ZENVORIA.Util.Serialization.StorageSpaceEnum<LogicEvaluation>(whichMustBeTrue);
            num += ZENVORIA.Util.Serialization.StorageSpaceArray<ObjectiveStatusEvaluation>(objectiveList, false);

            return num;
        }

        /// <summary>
        /// Writes the rule and then the array of pairs, and each pair writes itself through its own
        /// Save.
        /// </summary>
        public override void Save(SerializationStream stream)
        {
            stream.PutEnum(whichMustBeTrue);
            stream.PutArray(objectiveList, false);
        }
        
        /// <summary>
        /// Reads in the order Save writes and replaces the array with a new one built from the
        /// stream.
        /// </summary>
        public override void Load(SerializationStream stream)
        {
            whichMustBeTrue = stream.GetEnum<LogicEvaluation>();
            objectiveList = stream.GetUniformArray<ObjectiveStatusEvaluation>();
        }
    }
    
    /// <summary>
    /// Checks one objective's live status and logs a specific message for each outcome. It handles
    /// NotInProgress, which the pair type above does not.
    /// </summary>
    [SerializableContract("ObjectiveStatusConditional")]
    public class ObjectiveStatusConditional : DesignConditional
    {
        [SerializableMember(SerializationTarget.All)]
        public ObjectiveStatusEvaluationType objectiveStatus = ObjectiveStatusEvaluationType.Unset;

        [SerializableMember(SerializationTarget.All)]
        public ObjectiveRef objective = new ObjectiveRef();

        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            // The objective is resolved by guid at evaluation time, so the check sees its current
            // state.
            var objectiveGameLogic = combat.ItemRegistry.GetItemByGUID<ObjectiveGameLogic>(objective.EncounterObjectGuid);
            switch (objectiveStatus)
            {
                case ObjectiveStatusEvaluationType.InProgress:
                    if (objectiveGameLogic.IsInProgress)
                    {
                        LogEvaluationPassed("Objective is in progress.", responseName);
                        return true;
                    }
                    
                    LogEvaluationFailed("Objective is NOT in progress.", responseName);
                    return false;
                    
                // The exact inverse of the InProgress case: passes whenever IsInProgress is false.
                case ObjectiveStatusEvaluationType.NotInProgress:
                    if (!objectiveGameLogic.IsInProgress)
                    {
                        LogEvaluationPassed("Objective is NOT in progress.", responseName);
                        return true;
                    }
                    
                    LogEvaluationFailed("Objective is in progress.", responseName);
                    return false;
                case ObjectiveStatusEvaluationType.Failed:
                    if (objectiveGameLogic.CurrentObjectiveStatus == ObjectiveStatus.Failed)
                    {
                        LogEvaluationPassed("Objective is Failed.", responseName);
                        return true;
                    }
                    
                    LogEvaluationFailed("Objective is NOT Failed.", responseName);
                    return false;
                    
                case ObjectiveStatusEvaluationType.Success:
                    if (objectiveGameLogic.CurrentObjectiveStatus == ObjectiveStatus.Succeeded)
                    {
                        LogEvaluationPassed("Objective is Succeeded.", responseName);
                        return true;
                    }
                    
                    LogEvaluationFailed("Objective is NOT Succeeded.", responseName);
                    return false;
                    
                // This case asks the objective's IsComplete flag rather than comparing status
                // values.
                case ObjectiveStatusEvaluationType.Complete:
                    if (objectiveGameLogic.IsComplete)
                    {
                        LogEvaluationPassed("Objective is Complete", responseName);
                        return true;
                    }
                    
                    LogEvaluationFailed("Objective is NOT Complete.", responseName);
                    return false;
                // Unset, or any value without a case, fails and logs the value it held.
                default:
                    LogEvaluationFailed(string.Format("Objective status is weird. [{0}]", objectiveStatus.ToString()), responseName);
                    return false;
            }
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var list = base.Validate(encounterObjectDict, containingObject);
            list.AddRange(objective.Validate(encounterObjectDict, containingObject, "ObjectiveStatusConditional.Objective"));

            // Unset would always reach the default branch and fail, so it is flagged during
            // validation.
            if (objectiveStatus == ObjectiveStatusEvaluationType.Unset)
            {
                var entry = EncounterObjectValidationEntry.CanNotBeInvalidUnset(containingObject, "ObjectiveStatusConditional", "objectiveStatus");
                list.Add(entry);
            }

            return list;
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
            // The objective reference is reattached after the base, using the same encounter
            // object dictionary.
            objective.ReattachReference(encounterObjectDictionary);
        }
    }
}
